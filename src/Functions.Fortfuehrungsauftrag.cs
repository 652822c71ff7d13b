/// <summary>
/// Static holder for shared helper methods; it declares no members.
/// </summary>
public static partial class Functions
    {
    }
