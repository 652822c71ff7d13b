/// <summary>
/// Static class with no members; the empty static constructor gives it no initialisation work.
/// </summary>
public static class Functions
{ 
	static Functions()
	{
	}
} //end of static class Functions
