using System;

namespace PathLookup {
	public sealed class PathLookup {
		/// <summary>
		/// Scans indices 0..high of the buffer; high is the highest valid index, so the buffer holds
		/// high+1 bytes.
		/// </summary>
		internal unsafe static void Trim(byte* @base, uint high) {
		    uint index = 0;
		    byte ch;
		    do 
		    {
		        if (index > high) throw new Exception(Traps.mangle(index, high, 0u, "Index bounds error: % not in [% .. %]"));
		        ch = @base[index];
		        index = checked(index + 1);
		    } while (ch != 0 && index <= high); // move to the end
		    do 
		    {
		        // Steps back from one past the terminator; a byte at index 0 is never cleared,
		        // even when blank.
		        index = checked(index - 1);
		        if (index > high) throw new Exception(Traps.mangle(index, high, 0u, "Index bounds error: % not in [% .. %]"));
		        ch = @base[index];
		    } while (ch <= ' ' && index != 0); // then trim spaces (' ' is 32)
		    // When index equals high, no terminator is written.
		    if (index < high) 
		    {
		        uint j = checked(index + 1);
		        if (j > high) throw new Exception(Traps.mangle(j, high, 0u, "Index bounds error: % not in [% .. %]"));
		        @base[j] = 0;
		    }
		}
	}
}
