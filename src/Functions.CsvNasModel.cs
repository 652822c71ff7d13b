/// <summary>
/// Holds no members; it groups nothing yet.
/// </summary>
public static partial class Functions
{
}
