using System.Runtime.InteropServices;
using Storage;
namespace CardSequences;
[StructLayout(LayoutKind.Explicit)]
internal struct Element {
	[FieldOffset(0)]
	internal uint child;
	[FieldOffset(8)]
	internal unsafe void* next;
}
[StructLayout(LayoutKind.Explicit)]
public struct Sequence {
	[FieldOffset(0)]
	public unsafe void* first;
	[FieldOffset(8)]
	public unsafe void* last;
}
public sealed class CardSequences {
	internal static unsafe Element* free;
	/// <summary>
	/// Takes a cell from the free list first; only when it is empty does it request sizeof(Element)
	/// bytes from Storage.
	/// </summary>
	internal static unsafe void GetElement(void** p) {
		if (free != null) {
			*p = free;
			free = (Element*)free->next;
		} else Storage.Storage.ALLOCATE(p, (uint)sizeof(Element));
	}
	public static unsafe void InitSequence(Sequence* seq) {
		// Clears first and last, leaving an empty sequence.
		seq->first = null;
		seq->last = null;
	}
	/// <summary>
	/// Appends element in a new cell after the last one of seq.
	/// </summary>
	public static unsafe void LinkRight(Sequence* seq, uint element) {
		Element* cell;
		GetElement((void**)&cell);
		cell->child = element;
		cell->next = null;
		if (seq->first == null) seq->first = cell;
		else ((Element*)seq->last)->next = cell;
		seq->last = cell;
	}
	public static unsafe byte Ended(void* cursor) => (byte)(cursor == null ? 1 : 0);
	/// <summary>
	/// Returns 1 only for a non-null cursor whose next link is null; an ended cursor gives 0.
	/// </summary>
	public static unsafe byte NextIsLast(void* cursor) {
		if (cursor == null) return 0;
		return (byte)(((Element*)cursor)->next == null ? 1 : 0);
	}
	static unsafe CardSequences() {
		free = null;
	}
}
