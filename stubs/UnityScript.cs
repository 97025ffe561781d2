// Stand-in for the UnityScript runtime (UnityScript.Lang.dll): the builtins that the converted UnityScript files call.

namespace UnityScript.Lang {

	public static class UnityBuiltins {
		// parseInt of a number: its whole part.
		public static int parseInt(float value) {
			return (int)value;
		}
	}
}
