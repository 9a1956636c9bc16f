/// <summary>
/// Shows one atlas image drawn with the greyscale shader. The "src" config parameter picks the
/// element and makes the reported width and height its source size, and Start adds the sprite only
/// if an element was set. Without "src" the pagelet reports 10 by 10 and draws nothing.
/// </summary>
public class BlackAndWhiteImagePagelet : FContainerPagelet {
    protected FAtlasElement _imgElement;
    protected float _naturalWidth = 10;
    protected float _naturalHeight = 10;

	public BlackAndWhiteImagePagelet() : base(UIConstants.STYLE) {
	}
	
	public override void SetConfigParameter(string name, string value) {
		base.SetConfigParameter(name, value);
		if("src".Equals(name)) {
            _imgElement = Futile.atlasManager.GetElementWithName(value);
            _naturalWidth = _imgElement.sourceSize.x;
            _naturalHeight = _imgElement.sourceSize.y;
		} 
    }

    public override float GetWidth() {
        return _naturalWidth;
    }

    public override float GetHeight() {
        return _naturalHeight;
    }

    public override void Start() {
        if(_imgElement != null) {
            var sprite = new FSprite(_imgElement);
            sprite.shader = FShader.Greyscale;
            AddChild(sprite);
        }
    }

    public override void Stop() {
    }
}
