public static class Functions
{
	/// <summary>
	/// Empty static constructor; the class holds no state to initialise.
	/// </summary>
	static Functions()
	{
	}
}
