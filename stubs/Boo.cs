// Stand-in for Boo.Lang.Runtime.RuntimeServices (Boo's runtime, which UnityScript's compiled scripts use):
// Boo's equality, a null-safe Equals. Declaring it brings the namespace Boo.Lang too.
namespace Boo.Lang.Runtime {

	public static class RuntimeServices {
		public static bool EqualityOperator (object lhs, object rhs) {
			return lhs == null ? rhs == null : lhs.Equals(rhs);
		}
	}
}
