using System.Windows.Forms;
using Microsoft.Win32;

/// <summary>
/// Empty static class; it holds no members and is referenced nowhere in these files.
/// </summary>
public static partial class Functions
{
}
