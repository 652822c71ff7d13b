/// <summary>
/// Declares no members, and its empty static constructor does nothing on first use.
/// </summary>
public static class Functions {
    static Functions() {
    }
}
