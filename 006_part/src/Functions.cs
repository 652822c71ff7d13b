public static class Functions
{
	/// <summary>
	/// Empty static constructor; the class holds no members.
	/// </summary>
	static Functions()
	{
	}
}
