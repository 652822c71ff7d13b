using PelroTro;
using PelroTro.FenteNor;

/// <summary>
/// Static holder with no members, so nothing here runs or can be called.
/// </summary>
public static partial class Functions
{
} /* Class */
