using System.Runtime.InteropServices;
using Storage;
namespace CardSequences;
[StructLayout(LayoutKind.Explicit)]
internal struct Element {
	[FieldOffset(0)]
	internal uint child;
	[FieldOffset(4)]
	internal unsafe void* next;
}
[StructLayout(LayoutKind.Explicit)]
public struct Sequence {
	[FieldOffset(0)]
	public unsafe void* first;
	[FieldOffset(4)]
	public unsafe void* last;
}
public sealed class CardSequences {
	internal static unsafe Element* free;
	/// <summary>
	/// Takes a cell from the free list first; only when it is empty does it request 8 bytes from
	/// Storage, matching the two 4-byte fields of Element.
	/// </summary>
	internal static unsafe void GetElement(void** p) {
		if (free != null) {
			*p = free;
			free = (Element*)free->next;
		} else Storage.Storage.ALLOCATE(p, 8);
	}
	public static unsafe void InitSequence(Sequence* seq) {
		// Clears first and last through raw writes at offsets 0 and 4, leaving an empty sequence.
		void* target = seq;
		*(int*)target = (int) 0;
		*(int*)((byte*)target + 4) = (int) 0;
	}
	public static unsafe byte Ended(void* cursor) => (byte)(cursor == null ? 1 : 0);
	/// <summary>
	/// Returns 1 only for a non-null cursor whose next link is null; an ended cursor gives 0.
	/// </summary>
	public static unsafe byte NextIsLast(void* cursor) {
		if (cursor == null) return 0;
		return (byte)((nint)((Element*)cursor)->next == 0 ? 1 : 0);
	}
	static unsafe CardSequences() {
		free = null;
	}
}
