namespace MkNameHandler {
  public sealed class MkNameHandler {
    public static ushort sysBkt;
    public static ushort anonBkt;
    public static ushort stdBkt;
    public static ushort libBkt;
    public static ushort allocBkt;
    public static ushort deallBkt;
    public static ushort nonRecBkt;
    public static ushort inlineBkt;
    public static ushort foreignBkt;
    public static ushort directBkt;

    public static void Summary()
    {
      Strings.Strings.StringSummary ();
      HashTable.HashTable.HashSummary ();
    }

    /* Commit keeps the temporary buffer as a permanent record.  */

    public static void Commit ()
    {
      // Moving the start of temporary text up to the current end makes everything appended so far
      // permanent.
      Strings.Strings.tStart = Strings.Strings.tide;
    }

    public static void MarkInterimSpellix ()
    {
      // Marks where the next spelling begins, so Purge can roll back to here.
      Strings.Strings.interim = Strings.Strings.tide;
      // Reset so the hash covers only the bytes of the next spelling.
      Strings.Strings.hashTotal = 0;
    }

    public static ushort InterimSpellix ()
    {
      return Strings.Strings.interim;
    }

    /* CopyAndHash appends ch to the spelling and folds it into the hash.  */

    public static void CopyAndHash (byte ch)
    {
      Strings.Strings.table[Strings.Strings.tide] = ch;
      Strings.Strings.tide++;
      Strings.Strings.hashTotal = Strings.Strings.hashTotal * 31 + ch;
    }

    /* MarkEnd ends the spelling with a 0 byte, which is not hashed.  */

    public static void MarkEnd ()
    {
      Strings.Strings.table[Strings.Strings.tide] = 0;
      Strings.Strings.tide++;
    }
  }
}
