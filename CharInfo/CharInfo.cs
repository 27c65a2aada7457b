/*
 * Classifies single bytes as ASCII character kinds, returning 1 for a match and 0 otherwise.
 */
using System.Runtime.CompilerServices;

namespace CharInfo
{
	public sealed class CharInfo
	{
		public static byte IsEOL(byte ch)
		{
			return (byte)(ch == '\n' ? 1 : 0);
		}
		public static byte IsDigit(byte ch)
		{
			if (ch >= (byte)'0' && ch <= (byte)'9')
				return 1;
			return 0;
		}
		public static byte IsSpace(byte ch)
		{
			// Zero is excluded first, so a NUL byte is not whitespace although it is below space.
			if (ch == 0)
				return 0;
			// Bytes 1 to 32 count, so tab, newline and the other control bytes are all whitespace.
			if (ch <= (byte)' ')
				return 1;
			return 0;
		}
		public static byte IsSign(byte ch)
		{
			if (ch == (byte)'-')
				return 1;
			return (byte)(ch == '+' ? 1 : 0);
		}
		public static byte IsLetter(byte ch)
		{
			if (ch >= (byte)'a' && ch <= (byte)'z')
				return 1;
			if (ch >= (byte)'A' && ch <= (byte)'Z')
				return 1;
			return 0;
		}
		public static byte IsUpper(byte ch)
		{
			if (ch >= (byte)'A' && ch <= (byte)'Z')
				return 1;
			return 0;
		}
		public static byte IsLower(byte ch)
		{
			if (ch >= (byte)'a' && ch <= (byte)'z')
				return 1;
			return 0;
		}
		public static byte IsControl(byte ch)
		{
			// Unlike IsSpace, zero counts here and space (32) does not.
			return (byte)(ch < ' ' ? 1 : 0);
		}
		public static byte EOL()
		{
			return (byte)'\n';
		}
	}
}
