using PelroTro.CsvNachNasErh;
using Service;
using System.Windows;

public sealed class SybevanCsvNasErhApp : Application
{
	/// <summary>
	/// Controller managing the application flow and UI interactions.
	/// </summary>
	private CsvNachNasErhController Controller = null;
	/// <summary>
	/// Constructor for the SybevanCsvNasErhApp class.
	/// </summary>
	public SybevanCsvNasErhApp()
	{
	}
	/// <summary>
	/// Called when the application starts. Creates the main service and starts the controller.
	/// </summary>
	protected override void OnStartup(StartupEventArgs e)
	{
		base.OnStartup(e);

		// The controller receives the raw command-line arguments through the main service; it is
		// created only after base startup has run.
		Controller = new CsvNachNasErhController(new MainService(e.Args));
        Controller.Start();
    }

	/// <summary>
	/// Called when the application is exiting. Sets the exit code and cleans up resources.
	/// </summary>
	protected override void OnExit(ExitEventArgs e)
	{
		// Exit code is forced to zero regardless of how the controller finished.
		e.ApplicationExitCode = 0;
		base.OnExit(e);
		Controller = null;
	}
}
