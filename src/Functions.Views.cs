using System.Windows;
using System.Windows.Controls;

/// <summary>
/// One part of the global Functions class; this part declares no members.
/// </summary>
public static partial class Functions
{
}
