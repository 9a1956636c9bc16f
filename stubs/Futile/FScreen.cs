// Stands in for the Futile library: FScreen, the screen's size in stage units and its orientation. It reads
// UnityEngine.Screen each frame and signals a resize; the Allow* methods (not in Futile itself) choose the
// orientations allowed, turning the stand-in screen (swapping Screen.width/height) when it is held the other way.
using UnityEngine;

public class FScreen
{
	public delegate void ScreenResizeDelegate(bool wasResizedDueToOrientationChange);
	public event ScreenResizeDelegate SignalResize;

	public float width, height;
	public float pixelWidth, pixelHeight;
	public float displayScale;
	public Vector2 origin;
	public ScreenOrientation currentOrientation;

	protected bool _allowPortrait, _allowLandscape;
	// the size the device (the host) gave, and the size this screen last wrote back
	protected int _deviceWidth, _deviceHeight, _writtenWidth = -1, _writtenHeight = -1;

	public FScreen(FutileParams futileParams)
	{
		displayScale = futileParams.displayScale;
		origin = futileParams.origin;
		_allowPortrait = futileParams.supportsPortrait || futileParams.supportsPortraitUpsideDown;
		_allowLandscape = futileParams.supportsLandscapeLeft || futileParams.supportsLandscapeRight;
		Turn();
		Measure();
	}

	public bool IsLandscape()
	{
		return currentOrientation == ScreenOrientation.LandscapeLeft || currentOrientation == ScreenOrientation.LandscapeRight;
	}

	public void AllowAutoRotate() { Allow(true, true); }
	public void AllowPortraitOnly() { Allow(true, false); }
	public void AllowLandscapeOnly() { Allow(false, true); }

	protected void Allow(bool portrait, bool landscape)
	{
		_allowPortrait = portrait;
		_allowLandscape = landscape;
		Turn();
	}

	// keeps Screen in an allowed orientation: a device held the other way is shown turned
	protected void Turn()
	{
		if (Screen.width != _writtenWidth || Screen.height != _writtenHeight)
		{
			_deviceWidth = Screen.width;
			_deviceHeight = Screen.height;
		}
		bool portrait = _deviceHeight > _deviceWidth;
		bool turn = portrait ? !_allowPortrait : (!_allowLandscape && _deviceWidth != _deviceHeight);
		Screen.width = _writtenWidth = turn ? _deviceHeight : _deviceWidth;
		Screen.height = _writtenHeight = turn ? _deviceWidth : _deviceHeight;
	}

	protected void Measure()
	{
		pixelWidth = Screen.width;
		pixelHeight = Screen.height;
		width = pixelWidth / displayScale;
		height = pixelHeight / displayScale;
		currentOrientation = pixelHeight > pixelWidth ? ScreenOrientation.Portrait : ScreenOrientation.LandscapeLeft;
	}

	// once a frame: a changed screen size is measured and signalled
	public void Update()
	{
		Turn();
		if (Screen.width == pixelWidth && Screen.height == pixelHeight) return;
		bool wasLandscape = IsLandscape();
		Measure();
		if (SignalResize != null) SignalResize(wasLandscape != IsLandscape());
	}

	// a point in screen pixels (origin bottom-left) in stage units (origin at FutileParams.origin, y up)
	public Vector2 ScreenToStage(Vector2 p)
	{
		return new Vector2((p.x - origin.x * pixelWidth) / displayScale, (p.y - origin.y * pixelHeight) / displayScale);
	}
}
