/*
 * Declares static fields in one sealed class, plus two empty structs.
 */
namespace M2NamGenerate
{
unsafe public sealed class M2NamGenerate
{
/// <summary>
/// Unmanaged pointer that stays null until something assigns it.
/// </summary>
public static unsafe M2NodeDefs.TreeRec
* linkScope;
public static ushort callSmbl;
internal static NameBuf tempNam;
}

internal struct NameBuf
{
}
}

namespace M2NodeDefs
{
public struct TreeRec
{
}
}
