using System.Windows.Forms;
using GCRGlobalsInterfaces;
using Syvato.GCR.GCRGlobalsInterfaces;

/// <summary>
/// Static holder with an empty static constructor; it declares no members.
/// </summary>
public static class Functions
{
    static Functions()
    {
    }
}
