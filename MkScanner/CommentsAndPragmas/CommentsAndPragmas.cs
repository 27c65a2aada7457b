/*
 * Declares an empty sealed class with no members or behaviour.
 */
namespace MkScanner.CommentsAndPragmas
{
   public sealed class CommentsAndPragmas
   {
   }
}
