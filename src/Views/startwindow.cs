using System.Windows.Media;

namespace Views
{
	public sealed class StartWindow : System.Windows.Window
	{
		public System.Windows.Controls.ContentControl MainPanel; public System.Windows.Controls.ContentControl CopyrightPanel;

		public StartWindow() : base()
		{
			this.InitializeComponents();
		}

		private void InitializeComponents()
		{
			this.Width = 640; this.Height = 480; var grid0 = new System.Windows.Controls.Grid(); this.Content = grid0; { var rowdefinition0 = new System.Windows.Controls.RowDefinition(); rowdefinition0.Height = new System.Windows.GridLength(1, System.Windows.GridUnitType.Star); grid0.RowDefinitions.Add(rowdefinition0); }
			{ var rowdefinition0 = new System.Windows.Controls.RowDefinition(); rowdefinition0.Height = new System.Windows.GridLength(8, System.Windows.GridUnitType.Star); grid0.RowDefinitions.Add(rowdefinition0); }
			{ var rowdefinition0 = new System.Windows.Controls.RowDefinition(); rowdefinition0.Height = new System.Windows.GridLength(1, System.Windows.GridUnitType.Star); grid0.RowDefinitions.Add(rowdefinition0); }
			var label0 = new System.Windows.Controls.Label(); label0.SetBinding(System.Windows.Controls.ContentControl.ContentProperty, "ProgramName"); label0.BorderThickness = new System.Windows.Thickness(4); label0.FontSize = 20; System.Windows.Controls.Grid.SetRow(label0, 0); grid0.Children.Add(label0);
			// Content is bound rather than assigned, so MainPanel shows whatever the DataContext
			// exposes as HauptFenster.
			this.MainPanel = new System.Windows.Controls.ContentControl(); this.MainPanel.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch; System.Windows.Controls.Grid.SetRow(this.MainPanel, 1); grid0.Children.Add(this.MainPanel); this.MainPanel.SetBinding(System.Windows.Controls.ContentControl.ContentProperty, "HauptFenster");
			this.CopyrightPanel = new System.Windows.Controls.ContentControl(); this.CopyrightPanel.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch; System.Windows.Controls.Grid.SetRow(this.CopyrightPanel, 2); grid0.Children.Add(this.CopyrightPanel); this.CopyrightPanel.SetBinding(System.Windows.Controls.ContentControl.ContentProperty, "CopyrightPanel");
		}
	}

}
