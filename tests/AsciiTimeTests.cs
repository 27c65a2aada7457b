/*
 * Checks that AsciiTime writes decimal digits leftward into a byte buffer, throws once the digits
 * run past the start, and turns a Unix time into UTC date fields.
 */
using System;
using System.Text;
using Xunit;

public unsafe class AsciiTimeTests {
	static string Write(uint valu, int rIdx) {
		byte[] buffer = Encoding.ASCII.GetBytes("........");
		// The null first argument and the 7 pass through unchanged; the expected trap message
		// shows 7 as the upper index bound.
		fixed (byte* buff = buffer) AsciiTime.AsciiTime.WriteDecimalDigits(null, buff, 7, valu, rIdx);
		return Encoding.ASCII.GetString(buffer);
	}

	[Fact]
	public void DigitsAreWrittenRightToLeft() {
		// 1234 ending at index 5 fills indexes 2 to 5; zero writes no digit, so the buffer stays
		// all dots.
		Assert.Equal("..1234..", Write(1234, 5));
		Assert.Equal("........", Write(0, 5));
	}

	[Fact]
	public void TooManyDigitsTrapWithTheIndexBoundsMessage() {
		// Digits 5, 4 and 3 land at indexes 2, 1 and 0; the next index, -1, shows as 4294967295
		// when read as unsigned.
		Exception trap = Assert.Throws<Exception>(() => Write(12345, 2));
		Assert.Equal("Index bounds error: 4294967295 not in [0 .. 7]", trap.Message);
	}

	[Fact]
	public void TimeToStructTimeGivesTheUtcDateAndTime() {
		SysClock.DateTime dt;
		AsciiTime.AsciiTime.TimeToStructTime(1797173333, &dt);
		Assert.Equal(new uint[] { 2026, 12, 13, 14, 48, 53 },
			new[] { dt.year, dt.month, dt.day, dt.hour, dt.minute, dt.second });
	}
}
