// Stands in for the Futile library: Futile, the MonoBehaviour that holds the stage, the screen, the atlas
// manager and the touch manager. The host calls its Update() each frame: touches, screen size, then SignalUpdate.
using UnityEngine;

public class Futile : MonoBehaviour
{
	public static Futile instance;
	public static FStage stage;
	public static FScreen screen;
	public static FAtlasManager atlasManager;
	public static FTouchManager touchManager;

	public delegate void FutileUpdateDelegate();
	public event FutileUpdateDelegate SignalUpdate;

	// a new Futile is the one instance, not yet initialised
	public Futile()
	{
		instance = this;
		stage = null;
		screen = null;
		atlasManager = null;
		touchManager = null;
	}

	public void Init(FutileParams futileParams)
	{
		screen = new FScreen(futileParams);
		atlasManager = new FAtlasManager();
		touchManager = new FTouchManager();
		stage = new FStage();
	}

	public void Update()
	{
		if (stage == null) return;
		touchManager.Update();
		screen.Update();
		if (SignalUpdate != null) SignalUpdate();
	}
}
