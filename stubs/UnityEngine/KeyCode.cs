// Stand-in for UnityEngine.KeyCode: the keys the game polls (with Unity's numbers), 'Equals' being the '=' key.
namespace UnityEngine {
	public enum KeyCode {
		None = 0, Escape = 27, Plus = 43, Minus = 45, Equals = 61, KeypadMinus = 269, KeypadPlus = 270, Menu = 319,
	}
}
