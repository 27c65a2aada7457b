/*
 * Declares an empty sealed class and an explicit-layout struct placing a pointer and a byte at
 * fixed offsets.
 */
using System.Runtime.InteropServices;
namespace M2ExpParser
{
    public sealed class M2ExpParser
    {
        static M2ExpParser()
        {
        }
    }
    [StructLayout(LayoutKind.Explicit)]
    internal struct PointerFlagUnion
    {
        [FieldOffset(0)]
        internal unsafe void* Pointer;
        /// <summary>
        /// With eight-byte pointers, this byte shares storage with the pointer's fifth byte.
        /// </summary>
        [FieldOffset(4)]
        internal byte needsHdrSpx;
    }
}
