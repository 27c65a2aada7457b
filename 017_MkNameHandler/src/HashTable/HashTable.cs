namespace MkNameHandler.HashTable {
  public sealed class HashTable {

#region Variables

    internal static NameKey.HashEntry hTable;
    internal static uint ix;
    internal static NameKey.List collisions;
    internal static uint entryNum;

#endregion Variables

  } /* end HashTable class */
} /* end HashTable namespace.  */
