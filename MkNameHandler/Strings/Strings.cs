namespace MkNameHandler.Strings {
  public sealed class Strings {

#region Variables

  internal static ushort tStart = 1;
  internal static ushort tide = 1;
  internal static ushort interim = 1;
  internal static ushort empty = interim;
  internal static byte[] table = new byte[ushort.MaxValue + 1];
  internal static ushort limit = 0;
  internal static uint hashTotal;

#endregion Variables

#region Methods
    internal static void SetLimit ()
    {
      limit = tide;
    } /* end SetLimit ()  */

    /* WordEnter append str onto the current name store, remembering the
       spelling of word.  */

    internal static unsafe void  WordEnter (byte *str, uint p)
    {
      // Each word starts a fresh interim mark and hash sum.
      MkNameHandler.MarkInterimSpellix ();
      uint i = 0;
      byte ch = str[i];

      while (true) {
        if (ch == 0) {
          break;
        }
        MkNameHandler.CopyAndHash (ch);
        // Copies at most p+1 bytes; a zero byte ends the word sooner and is not copied.
        if (i == p) {
          break;
        }
        // Checked, so an index overflow throws rather than wrapping.
        i = checked(i + 1);
        ch = str[i];
      }
      MkNameHandler.MarkEnd ();
    } /* end WordEnter ()  */

    internal static void Purge ()
    {
      // Discards everything appended since the last interim mark.
      tide = interim;
    } /* end Purge ()  */

    internal static unsafe void HashCurrentId (ushort *bucket)
    {
      // The bucket always falls in 0..5986.
      *bucket = (ushort)(hashTotal % 5987);
    } /* end HashCurrentId ()  */

    internal static void StringSummary ()
    {
      System.Console.Error.WriteLine ("String table: {0} bytes", tide - 1);
    } /* end StringSummary ()  */
    #endregion Methods

  } /* end Strings class */
} /* end Strings namespace */
