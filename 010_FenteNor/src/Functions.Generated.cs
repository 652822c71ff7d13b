/// <summary>
/// Explicit static constructor keeps the type from being marked beforefieldinit.
/// </summary>
public static class Functions
{
    static Functions()
    {
    }
}
