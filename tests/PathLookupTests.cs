/*
 * Checks that Trim turns the first of the trailing blanks into a zero byte, whether they end at a
 * zero or at the buffer's end.
 */
using System.Text;
using Xunit;

public unsafe class PathLookupTests {
	static string Trim(string text) {
		byte[] buffer = Encoding.ASCII.GetBytes(text);
		// Trim gets the last index, one less than the length.
		fixed (byte* @base = buffer) PathLookup.PathLookup.Trim(@base, (uint)(buffer.Length - 1));
		return Encoding.ASCII.GetString(buffer);
	}

	[Fact]
	public void TrailingBlanksAreRemoved() {
		// Only the first trailing blank becomes zero; the second blank and the bytes after the old
		// zero stay.
		Assert.Equal("ab\0 \0xy", Trim("ab  \0xy"));
		Assert.Equal("a/b\0 ", Trim("a/b  "));
	}

	[Fact]
	public void FullBufferWithNoTerminatorIsKept() {
		// With no trailing blank nothing is written.
		Assert.Equal("abcd", Trim("abcd"));
	}
}
