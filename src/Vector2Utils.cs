/// <summary>
/// Holds the radians-to-degrees factor, which is 180 divided by pi.
/// </summary>
public class Vector2Utils
{
    public const float RADIANS_TO_DEGREES = 57.29578f;
}
