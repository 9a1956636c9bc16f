// Data describing a single type of ScavengeBoardPiece
public class ScavengeBoardPieceTypeData
{
	// The piece name for this type
	public string typeName;
    
    // The class to use when generating this piece
    public string classname;
	
	// The name of the sprite depicting this piece
	public string depictionSource;

    // The sound played when the piece is removed (null for no sound)
    public string soundEffect;
		
	// Constructor
	public ScavengeBoardPieceTypeData(string typeName, string classname, string depictionSource, string soundEffect)
	{
		// The typeName is kept alongside the catalogue key so that code holding only this data
		// object still knows its name.
		this.typeName = typeName;
        this.classname = classname;
		this.depictionSource = depictionSource;
        // This may be null when the piece has no sound.
        this.soundEffect = soundEffect;
	}
}
