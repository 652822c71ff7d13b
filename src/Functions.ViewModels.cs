#region


#endregion

/// <summary>
/// Static container that holds no members yet.
/// </summary>
public static partial class Functions
{
}
