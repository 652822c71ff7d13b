public static class Functions {
    /// <summary>
    /// The static constructor is empty and the class has no members to initialise.
    /// </summary>
    static Functions() {
    }
}
