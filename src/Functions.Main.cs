using System;

public static partial class Functions
{
	/// <summary>
	/// The program's entry point. WPF requires a single-threaded apartment on the thread that
	/// creates and runs the Application.
	/// </summary>
	[STAThread]
	public static int Main()
	{
		return Start();
	}

	public static int Start()
	{
		int result;

		try
		{
			SybevanCsvNasErhApp cyroRoApp = new SybevanCsvNasErhApp();
			cyroRoApp.Run();
		}
		catch (Exception ex)
		{
			Console.WriteLine("CYRORO.EXE:START!" + ex.ToString());
			Console.ReadKey();
		}
		// Zero is returned even when startup threw, so callers cannot detect failure by exit code.
		result = 0;
		return result;
	}
}
