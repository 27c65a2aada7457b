/*
 * Holds scanner state as static fields shared across the whole program, with no instance data or
 * methods; the symbol fields use an enum declared empty below.
 */
namespace MkScanner
{
   public sealed class MkScanner
   {
      #region Fields

      /// <summary>
      /// The current symbol.
      /// </summary>
      public static MkAlphabets.TermSymbols symbol;
      public static MkAlphabets.LexAttType lexAtt;

      internal static byte ch;

      internal static byte mb;

      internal static byte sb;

      public static MkAlphabets.TermSymbols symSmbl;
      public static MkAlphabets.TermSymbols makSmbl;

      /// <summary>
      ///  Indicates whether there were scanning errors.
      /// </summary>
      internal static int errFree;

      internal static byte oops;

      internal static byte relax;

      #endregion
   }
}

namespace MkAlphabets
{
   /// <summary>
   /// Declares no named members; fields of this type default to zero.
   /// </summary>
   public enum TermSymbols
   {
   }
}
