/*
 * Checks the CharInfo class tests on sample bytes, each written as eight 0/1 digits, and that EOL
 * returns the newline byte.
 */
using Xunit;
using static CharInfo.CharInfo;

public class CharInfoTests {
	// Letter, upper, lower, digit, sign, space, end of line, control.
	[Theory]
	[InlineData((byte)'q', "10100000")]
	[InlineData((byte)'Q', "11000000")]
	[InlineData((byte)'7', "00010000")]
	[InlineData((byte)'-', "00001000")]
	[InlineData((byte)'+', "00001000")]
	[InlineData((byte)' ', "00000100")]
	[InlineData((byte)'\n', "00000111")]
	[InlineData((byte)'\r', "00000101")]
	[InlineData((byte)0, "00000001")]
	public void ClassesOfACharacter(byte ch, string classes) {
		// Concat joins the eight byte results, so each must be exactly 0 or 1; newline counts as
		// space, end of line and control, carriage return as space and control only.
		Assert.Equal(classes, string.Concat(IsLetter(ch), IsUpper(ch), IsLower(ch), IsDigit(ch),
			IsSign(ch), IsSpace(ch), IsEOL(ch), IsControl(ch)));
		Assert.Equal((byte)'\n', EOL());
	}
}
