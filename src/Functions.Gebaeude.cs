/// <summary>
/// Holds no members, so it adds nothing callers can use.
/// </summary>
public static partial class Functions
{
}
