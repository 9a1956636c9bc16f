// Stand-in for UnityEngine.Input: key and mouse state of the current frame, set by the host player (SetFrame) before each frame.
namespace UnityEngine {
	public static class Input {
		static KeyCode keyDown = KeyCode.None;
		static bool mouseHeld, mouseWasHeld;

		// mouse position in screen pixels, origin at the bottom left
		public static Vector2 mousePosition { get; private set; }

		// the host's call at the start of each frame: is the (left) button held, where is the mouse, which key went down (None for none)
		public static void SetFrame(bool mouseButtonHeld, Vector2 mouseScreenPosition, KeyCode key) {
			mouseWasHeld = mouseHeld;
			mouseHeld = mouseButtonHeld;
			mousePosition = mouseScreenPosition;
			keyDown = key;
		}

		public static void Reset() {
			keyDown = KeyCode.None;
			mouseHeld = mouseWasHeld = false;
			mousePosition = Vector2.zero;
		}

		public static bool GetKeyDown(KeyCode key) => key != KeyCode.None && key == keyDown;
		public static bool GetMouseButton(int button) => button == 0 && mouseHeld;
		public static bool GetMouseButtonDown(int button) => button == 0 && mouseHeld && !mouseWasHeld;
		public static bool GetMouseButtonUp(int button) => button == 0 && !mouseHeld && mouseWasHeld;
	}
}
