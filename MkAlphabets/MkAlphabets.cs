/*
 * Declares a sealed class whose static constructor has an empty body.
 */
namespace MkAlphabets {
	public sealed class MkAlphabets {
		static MkAlphabets() {
		}
	}
}
