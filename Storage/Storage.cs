using System.Runtime.InteropServices;
namespace Storage;
public sealed class Storage {
	/// <summary>
	/// Sets *p to a fresh block of size bytes of unmanaged memory.
	/// </summary>
	public static unsafe void ALLOCATE(void** p, uint size) {
		*p = NativeMemory.Alloc(size);
	}
}
