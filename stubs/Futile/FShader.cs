// Stands in for the Futile library: FShader, how a sprite is blended. Without a renderer only its identity matters.
public class FShader
{
	public static readonly FShader defaultShader = new FShader("Basic");
	public static readonly FShader AdditiveColor = new FShader("AdditiveColor");
	// not in Futile itself; the game draws black-and-white images with it
	public static readonly FShader Greyscale = new FShader("Greyscale");

	public readonly string name;

	public FShader(string name) { this.name = name; }
}
