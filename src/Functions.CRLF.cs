public static partial class Functions
{
    /// <summary>
    /// The carriage return and line feed pair used as a Windows line break.
    /// </summary>
    public const string CRLF = "\r\n";
}
