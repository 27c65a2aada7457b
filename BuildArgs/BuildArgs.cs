/*
 * Reads the args pointer from a native control block laid out at fixed byte offsets.
 */
using System.Runtime.InteropServices;

namespace BuildArgs
{
	public sealed class BuildArgs
	{
		/// <summary>
		/// The caller must pass a valid block address, since the pointer is cast and dereferenced
		/// unchecked.
		/// </summary>
		public static unsafe void* ArgsOf(void* b) => ((ArgControlBlock*)b)->args;
	}

	[StructLayout(LayoutKind.Explicit)]
	internal struct ArgControlBlock
	{
		[FieldOffset(0)]
		internal uint max;
		[FieldOffset(4)]
		internal uint next;
		[FieldOffset(8)]
		internal unsafe void* args;
		[FieldOffset(12)]
		internal unsafe BufPtr* strs;
	}

	internal struct BufPtr
	{
	}
}
