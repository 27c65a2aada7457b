/*
 * Overlays many attribute views on the same starting bytes, so writing one field changes what
 * every overlapping field reads.
 */
namespace MkAlphabets {
	using System.Runtime.InteropServices;
	[StructLayout(LayoutKind.Explicit)]
	public unsafe struct LexAttType {
		[FieldOffset(0)]
		public ushort hashIx;
		[FieldOffset(0)]
		public uint keyValue;
		[FieldOffset(0)]
		public uint fixValue;
		[FieldOffset(0)]
		public int intValue;
		[FieldOffset(0)]
		public double floatValue;
		[FieldOffset(0)]
		public ushort stringIx;
		/// <summary>
		/// Bytes 2–3: on little-endian hardware, the upper half of keyValue.
		/// </summary>
		[FieldOffset(2)]
		public ushort strHigh;
		[FieldOffset(4)]
		public byte charValue;
		[FieldOffset(0)]
		public void* adrsValue;
		[FieldOffset(0)]
		public ushort patternIx;
		[FieldOffset(0)]
		public fixed byte bytes[8];
	}
}
