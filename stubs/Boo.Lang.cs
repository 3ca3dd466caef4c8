// A plain stand-in for the Boo runtime, which no registry serves here: only what FloatUp calls.
namespace Boo.Lang.Runtime {

	public static class RuntimeServices {
		public static bool ToBool (object value) => value is true;
	}
}
