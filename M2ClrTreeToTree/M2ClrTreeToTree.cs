/*
 * Declares a sealed class whose only member is an empty static constructor.
 */
using System.Diagnostics.SymbolStore;
using GenSequenceSupport;

namespace M2ClrTreeToTree {
/// <summary>
/// M2ClrTreeToTree
/// </summary>
public sealed class M2ClrTreeToTree {
    static M2ClrTreeToTree() {
    }
}
}
