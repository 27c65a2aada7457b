using System.Runtime.InteropServices;

namespace GenSequenceSupport
{
  public sealed class GenSequenceSupport
  {
    internal static unsafe Element* free;

    internal unsafe static void GetElement(void** p)
    {
      if (free != null)
      {
        *p = free;
        // Pop the head of the free list by following its next field.
        free = (Element*)free->next;
      }
      else
      {
        // Only when no freed node is left is a new node of sizeof(Element) bytes allocated.
        Storage.Storage.ALLOCATE(p, (uint)sizeof(Element));
      }
    }

    /// <summary>
    /// Zeroing first and last leaves an empty sequence.
    /// </summary>
    public static unsafe void InitSequence(Sequence* seq)
    {
      seq->first = null;
      seq->last = null;
    }

    public static unsafe byte Ended(void* cursor)
    {
      return (byte)(cursor == null ? 1 : 0);
    }

    public static unsafe byte NextIsLast(void* cursor)
    {
      if (cursor == null)
      {
        return 0;
      }
      // A null next field means this element is the last. A null cursor yields 0.
      return (byte)(((Element*)cursor)->next == null ? 1 : 0);
    }

    static unsafe GenSequenceSupport() => free = null;
  }

  [StructLayout(LayoutKind.Explicit)]
  internal struct Element
  {
    [FieldOffset(0)]
    internal unsafe void* child;

    [FieldOffset(8)]
    internal unsafe void* next;
  }

  [StructLayout(LayoutKind.Explicit)]
  public struct Sequence
  {
    [FieldOffset(0)]
    public unsafe void* first;

    [FieldOffset(8)]
    public unsafe void* last;
  }
}
