/// <summary>
/// Holds no members yet, so there is nothing to call.
/// </summary>
public static partial class Functions
{
}
