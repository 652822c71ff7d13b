/// <summary>
/// Holds no members; the empty static constructor only marks the class as having explicit static
/// initialisation.
/// </summary>
public static class Functions
{
    static Functions()
    {
    }
}
