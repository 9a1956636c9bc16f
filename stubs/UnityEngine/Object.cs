// Stand-in for UnityEngine.Object, TextAsset and MonoBehaviour: the base of loaded assets, a text asset, and the base of behaviours
// (the host player calls a behaviour's Start() once, then its Update() every frame, by reflection as Unity does).
namespace UnityEngine {
	public class Object {
		public string name { get; set; }
	}

	public class TextAsset : Object {
		public string text { get; }

		public TextAsset(string text) { this.text = text; }
	}

	public class MonoBehaviour : Object {
	}
}
