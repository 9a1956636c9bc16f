// Stand-in for UnityEngine.KeyCode: the keys the game polls (with Unity's numbers), 'Equals' being the '=' key.
namespace UnityEngine {
	public enum KeyCode {
		None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
		Plus = 43, Minus = 45, Equals = 61,
		KeypadMinus = 269, KeypadPlus = 270, KeypadEnter = 271,
		UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
		Menu = 319,
	}
}
