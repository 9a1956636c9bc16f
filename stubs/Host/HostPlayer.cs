// Stand-in for the Unity player (the host): attaches the program's MonoBehaviour, calls its Start() once, then runs frames
// (input, the behaviour's Update(), Futile's Update(), the GoKit tweens) at a fixed 1/30 s, driven by text commands
// that show the stage as text and send taps, drags and keys.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class HostPlayer {
	public const float FRAME_TIME = 1f / 30f;
	// frames run after a tap, drag or key so that animations settle a bit
	public const float SETTLE_TIME = 0.5f;
	const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
	static readonly CultureInfo IC = CultureInfo.InvariantCulture;

	MonoBehaviour behaviour;
	MethodInfo behaviourUpdate;
	bool mouseHeld;
	Vector2 mouseStagePosition;

	public bool hasQuit => Application.hasQuit;

	// resets the stand-ins' statics: time, input, tweens, the PlayerPrefs file (null = the default file), the screen; makes Futile.instance
	public HostPlayer(int width = 800, int height = 480, string prefsPath = null) {
		Time.deltaTime = FRAME_TIME;
		Time.time = 0f;
		Input.Reset();
		Go.Reset();
		PlayerPrefs.filePath = prefsPath;
		Screen.width = width;
		Screen.height = height;
		Screen.sleepTimeout = SleepTimeout.SystemSetting;
		Application.hasQuit = false;
		new Futile();
	}

	// the program's behaviour class: a MonoBehaviour subclass other than Futile (EighthContinentBehaviour first)
	public static Type FindBehaviourType() =>
		typeof(HostPlayer).Assembly.GetTypes()
			.Where(t => t.IsSubclassOf(typeof(MonoBehaviour)) && !t.IsAbstract && t != typeof(Futile))
			.OrderBy(t => t.Name == "EighthContinentBehaviour" ? 0 : 1).FirstOrDefault();

	static MethodInfo FindMethod(Type type, string name) {
		for (; type != null && type != typeof(MonoBehaviour); type = type.BaseType) {
			var m = type.GetMethod(name, ANY | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
			if (m != null) return m;
		}
		return null;
	}

	static void Call(object target, MethodInfo method) {
		try { method?.Invoke(target, null); }
		catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
	}

	// attaches the behaviour and calls its Start(), then runs the first frame; false when the program holds none
	public bool Start() {
		Type type = FindBehaviourType();
		if (type == null) return false;
		behaviour = (MonoBehaviour)Activator.CreateInstance(type, true);
		behaviourUpdate = FindMethod(type, "Update");
		Call(behaviour, FindMethod(type, "Start"));
		RunFrames(1);
		return true;
	}

	// one frame: input, the behaviour's Update(), Futile's Update(), the tweens
	void Frame(KeyCode key) {
		if (hasQuit) return;
		Time.deltaTime = FRAME_TIME;
		Time.time += FRAME_TIME;
		Input.SetFrame(mouseHeld, StageToScreen(mouseStagePosition), key);
		if (behaviour != null) Call(behaviour, behaviourUpdate);
		Futile.instance.Update();
		Go.Update(Time.deltaTime);
	}

	public void RunFrames(int n) {
		for (int i = 0; i < n && !hasQuit; i++) Frame(KeyCode.None);
	}

	static int FramesFor(float seconds) => Math.Max(0, (int)Math.Round(seconds / FRAME_TIME));

	static Vector2 StageToScreen(Vector2 p) {
		FScreen s = Futile.screen;
		return s == null ? new Vector2(p.x + Screen.width / 2f, p.y + Screen.height / 2f)
			: new Vector2(p.x * s.displayScale + s.origin.x * s.pixelWidth, p.y * s.displayScale + s.origin.y * s.pixelHeight);
	}

	void Mouse(bool held, Vector2 stagePosition, KeyCode key = KeyCode.None) {
		mouseHeld = held;
		mouseStagePosition = stagePosition;
		Frame(key);
	}

	public void Tap(Vector2 p) {
		Mouse(true, p);
		Mouse(false, p);
		RunFrames(FramesFor(SETTLE_TIME));
	}

	public void Drag(Vector2 from, Vector2 to, int steps = 8) {
		Mouse(true, from);
		for (int i = 1; i <= steps; i++) Mouse(true, new Vector2(from.x + (to.x - from.x) * i / steps, from.y + (to.y - from.y) * i / steps));
		Mouse(false, to);
		RunFrames(FramesFor(SETTLE_TIME));
	}

	public void Key(KeyCode key) {
		Frame(key);
		RunFrames(FramesFor(SETTLE_TIME));
	}

	// a visible node drawn on the stage: a label's text or a sprite's element name, with its bounds on the stage
	public class Shown {
		public FNode node;
		public string kind, name;
		public Rect bounds;
		public Vector2 center => bounds.center;

		public override string ToString() => string.Format(IC, "{0} {1} at ({2:F1}, {3:F1}) size {4:F1}x{5:F1}", kind,
			kind == "label" ? "\"" + name.Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\"", "\\\"") + "\"" : name,
			R(center.x), R(center.y), R(bounds.width), R(bounds.height));

		// rounded to the printed tenth, without a minus sign on zero
		static float R(float v) => (float)Math.Round(v, 1) + 0f;
	}

	// every visible label and sprite in drawing order; visible = it and all its containers visible, alpha as drawn not 0
	public List<Shown> Visible() {
		var list = new List<Shown>();
		if (Futile.stage != null) Walk(Futile.stage, list);
		return list;
	}

	static void Walk(FNode node, List<Shown> list) {
		if (!node.isVisible || node.concatenatedAlpha <= 0f) return;
		if (node is FLabel label) list.Add(new Shown { node = node, kind = "label", name = label.text, bounds = Bounds(node, label.textRect) });
		else if (node is FSprite sprite) list.Add(new Shown { node = node, kind = "sprite", name = sprite.element.name, bounds = Bounds(node, sprite.textureRect) });
		if (node is FContainer c) for (int i = 0; i < c.GetChildCount(); i++) Walk(c.GetChildAt(i), list);
	}

	static Rect Bounds(FNode node, Rect local) {
		float minX = float.MaxValue, minY = float.MaxValue, maxX = float.MinValue, maxY = float.MinValue;
		foreach (var corner in new[] { new Vector2(local.xMin, local.yMin), new Vector2(local.xMax, local.yMin), new Vector2(local.xMin, local.yMax), new Vector2(local.xMax, local.yMax) }) {
			Vector2 g = node.LocalToGlobal(corner);
			minX = Math.Min(minX, g.x); maxX = Math.Max(maxX, g.x); minY = Math.Min(minY, g.y); maxY = Math.Max(maxY, g.y);
		}
		return new Rect(minX, minY, maxX - minX, maxY - minY);
	}

	static float F(string s) => float.Parse(s, IC);

	// runs one command line and returns what it prints (standard output of the program while it runs included)
	public string Execute(string line) {
		var output = new StringWriter();
		TextWriter stdout = Console.Out;
		Console.SetOut(output);
		try { Run(line.Trim()); }
		finally { Console.SetOut(stdout); }
		return output.ToString();
	}

	void Run(string line) {
		string[] a = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (a.Length == 0) return;
		string rest = line.Substring(a[0].Length).Trim();
		try {
			switch (a[0]) {
				case "show":
					foreach (var s in Visible()) Console.WriteLine(s);
					return;
				case "tap":
					if (a.Length == 3 && float.TryParse(a[1], NumberStyles.Float, IC, out float x) && float.TryParse(a[2], NumberStyles.Float, IC, out float y)) { Tap(new Vector2(x, y)); return; }
					if (rest.Length == 0) break;
					var hit = Visible().LastOrDefault(s => s.kind == "label" && s.name.Contains(rest));
					if (hit == null) Console.WriteLine("error: no visible label contains \"" + rest + "\"");
					else Tap(hit.center);
					return;
				case "drag":
					if (a.Length != 5) break;
					Drag(new Vector2(F(a[1]), F(a[2])), new Vector2(F(a[3]), F(a[4])));
					return;
				case "key":
					if (a.Length != 2 || !Enum.TryParse(a[1], true, out KeyCode key) || !Enum.IsDefined(typeof(KeyCode), key)) { Console.WriteLine("error: unknown key " + rest); return; }
					Key(key);
					return;
				case "wait":
					if (a.Length != 2) break;
					RunFrames(FramesFor(F(a[1])));
					return;
				case "size":
					if (a.Length != 3) break;
					Screen.width = int.Parse(a[1], IC);
					Screen.height = int.Parse(a[2], IC);
					RunFrames(1);
					return;
				default:
					Console.WriteLine("error: unknown command " + a[0] + " (show, tap, drag, key, wait, size, quit)");
					return;
			}
		} catch (FormatException) { }
		Console.WriteLine("error: usage: show | tap X Y | tap TEXT | drag X1 Y1 X2 Y2 | key NAME | wait S | size W H | quit");
	}

	// options: --size W H, --prefs PATH; then commands from standard input, one a line, until quit, end of input or Application.Quit
	public static int Main(string[] args) {
		int width = 800, height = 480;
		string prefs = null;
		for (int i = 0; i < args.Length; i++) {
			if (args[i] == "--size" && i + 2 < args.Length) { width = int.Parse(args[++i], IC); height = int.Parse(args[++i], IC); }
			else if (args[i] == "--prefs" && i + 1 < args.Length) prefs = args[++i];
			else { Console.Error.WriteLine("usage: EighthContinent [--size W H] [--prefs PATH]"); return 2; }
		}
		var host = new HostPlayer(width, height, prefs);
		bool started;
		try { started = host.Start(); }
		catch (Exception e) { Console.Error.WriteLine("error: " + e); return 1; }
		if (!started) {
			Console.WriteLine("no MonoBehaviour in the program to start");
			return 0;
		}
		string line;
		while (!host.hasQuit && (line = Console.ReadLine()) != null && line.Trim() != "quit") {
			try { Console.Write(host.Execute(line)); }
			catch (Exception e) { Console.Error.WriteLine("error: " + e); }
		}
		// the player writes PlayerPrefs to disk however it ends, as Unity does on quitting
		PlayerPrefs.Save();
		return 0;
	}
}
