using System;

namespace PathLookup {
	public sealed class PathLookup {
		/// <summary>
		/// Scans indices 0..b of the buffer; b is the highest valid index, so the buffer holds b+1
		/// bytes.
		/// </summary>
		internal unsafe static void Trim(byte* @base, uint b) {
		    uint c = 0;
		    byte d;
		    do 
		    {
		        if (c > b) throw new Exception(Traps.mangle(c, b, 0u, "Index bounds error: % not in [% .. %]"));
		        d = @base[c];
		        c = checked(c + 1);
		    } while (d != 0 && c <= b); // move to the end
		    do 
		    {
		        // Steps back from one past the terminator; a byte at index 0 is never cleared,
		        // even when blank.
		        c = checked(c - 1);
		        if (c > b) throw new Exception(Traps.mangle(c, b, 0u, "Index bounds error: % not in [% .. %]"));
		        d = @base[c];
		    } while (d <= ' ' && c != 0); // then trim spaces (' ' is 32)
		    // When c equals b, no terminator is written.
		    if (c < b) 
		    {
		        uint j = checked(c + 1);
		        if (j > b) throw new Exception(Traps.mangle(j, b, 0u, "Index bounds error: % not in [% .. %]"));
		        @base[j] = 0;
		    }
		}
	}
}
