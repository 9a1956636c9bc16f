// Stands in for the Futile library: FTouch (one touch, its position in stage units), its phases and the
// interface of the nodes that take touches (registered with Futile.touchManager).

public enum FTouchPhase { Began, Moved, Ended }

public class FTouch
{
	public UnityEngine.Vector2 position;
}

// offered a touch that begins, the one drawn on top first (a node only while it is on the stage); returning true takes the touch, whose moves and end follow
public interface FSingleTouchableInterface
{
	bool HandleSingleTouchBegan(FTouch touch);
	void HandleSingleTouchMoved(FTouch touch);
	void HandleSingleTouchEnded(FTouch touch);
	void HandleSingleTouchCanceled(FTouch touch);
}
