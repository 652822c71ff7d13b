using System.Windows;
using System.Windows.Controls;

/// <summary>
/// Static class with an empty static constructor, so it holds no state and needs no initialization
/// order.
/// </summary>
public static class Functions
{
	static Functions()
	{
	}
}
