using PelroTro;
using PelroTro.FenteNor;

/// <summary>
/// Static holder with no members, so nothing here runs or can be called.
/// </summary>
public static class Functions
{
    /// <summary>
    /// Empty static constructor; it does no setup work.
    /// </summary>
    static Functions()
    {
    }
} /* Class */
