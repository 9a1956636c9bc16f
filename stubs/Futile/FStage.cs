// Stands in for the Futile library: FStage, the root container that is always on the stage.
public class FStage : FContainer
{
	public FStage() { HandleAddedToStage(); }
}
