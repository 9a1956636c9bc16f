// Stand-in for UnityEngine.Vector2: a plain x/y float struct.
namespace UnityEngine {
	public struct Vector2 {
		public float x, y;

		public Vector2(float x, float y) { this.x = x; this.y = y; }

		public static Vector2 zero => new Vector2(0f, 0f);

		public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
		/// <summary>
		/// Exact, unlike Unity's ==, which allows a 1e-5 difference.
		/// </summary>
		public static bool operator ==(Vector2 a, Vector2 b) => a.x == b.x && a.y == b.y;
		public static bool operator !=(Vector2 a, Vector2 b) => !(a == b);
		public override bool Equals(object o) => o is Vector2 v && v == this;
		public override int GetHashCode() => (x, y).GetHashCode();
	}
}
