/*
 * Holds static hash-table state that other code can share, and writes its entry count to standard
 * error; the NameKey structs used for that state declare no members.
 */
namespace MkNameHandler.HashTable {
  public sealed class HashTable {

#region Variables

    internal static NameKey.HashEntry hTable;
    internal static uint ix;
    internal static NameKey.List collisions;
    internal static uint entryNum;

#endregion Variables

    internal static void HashSummary ()
    {
      System.Console.Error.WriteLine ("Hash table: {0} entries", entryNum);
    } /* end HashSummary ()  */

  } /* end HashTable class */
} /* end HashTable namespace.  */

namespace NameKey {
  internal struct HashEntry {
  }

  internal struct List {
  }
}
