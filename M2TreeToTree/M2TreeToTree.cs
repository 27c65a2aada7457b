/*
 * Declares an empty sealed class and a struct that holds a raw pointer and a Sequence at fixed
 * byte offsets.
 */
using GenSequenceSupport;
using M2NamGenerate;
using M2NodeDefs;
using System.Runtime.InteropServices;

namespace M2TreeToTree
{
    public sealed class M2TreeToTree
    {
        static M2TreeToTree()
        {
        }
    }

    /// <summary>
    /// Explicit layout places Pointer at byte 0 and qualTrees at byte 4.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    internal unsafe struct TreeSlot
    {
        [FieldOffset(0)]
        internal void* Pointer;
        [FieldOffset(4)]
        internal Sequence qualTrees;
    }
}
