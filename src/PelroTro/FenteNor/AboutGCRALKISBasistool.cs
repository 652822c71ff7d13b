/*
 * Builds the dialog's controls in code when the form loads, stacking one control per 26-pixel row
 * through a running row counter and binding every label, text box and button to view-model
 * properties by name. The licence text boxes bind their text to the view model's LD object and
 * write back on each change, while their Enabled and Visible states come from the view model
 * itself. Once the layout is done, the form listens to PropertyChanged and re-reads the matching
 * bindings, so changes made during DoOnLoadPostBinding reach the controls. The buttons pass their
 * work to view-model methods, and OK and cancel close the dialog through DialogResult.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using PelroTro.FenteNor.ViewModels;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// The about and licence form over AboutMelreRaViewModel. On load the view model reads the licence file, the
	/// controls are bound to it, and then it tests the licence; without a valid one the tool stays in demo mode.
	/// "OK/Demo" saves the licence fields and returns OK, "X" returns Cancel (the shower then closes the shell).
	/// </summary>
	public class AboutGCRALKISBasistool : System.Windows.Forms.Form
	{
		protected AboutMelreRaViewModel ViewModel;
		protected System.Windows.Forms.TextBox otbRegistriertFür;
		protected System.Windows.Forms.TextBox otbLizenzSchlüssel;
		protected System.Windows.Forms.TextBox otbTag;
		protected System.Windows.Forms.TextBox otbMonat;
		protected System.Windows.Forms.TextBox otbJahr;
		protected System.Windows.Forms.Button obtnOK;
		protected System.Windows.Forms.Button obtnAbbruch;
		protected System.Windows.Forms.Button obtnNeueingabe;
		protected System.Windows.Forms.Button obtnUpdate;
		protected System.Windows.Forms.LinkLabel oLinkLabelHP;
		/// <summary>
		/// Row counter shared by the layout helpers: a control goes to y = 8 + Zeile * 26, and then
		/// the counter grows by one. For example, the third row (Zeile 2) sits at y = 60.
		/// </summary>
		private int Zeile;

		public AboutGCRALKISBasistool(AboutMelreRaViewModel viewModel)
		{
			this.ViewModel = viewModel;
			this.ClientSize = new System.Drawing.Size(520, 530);
			this.Name = "AboutGCRALKISBasistool";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterScreen;
			// Controls are created in the Load handler, not here, so the view model has prepared
			// its data before anything is bound.
			this.Load += new EventHandler(this.AboutLoad);
		}

		/// <summary>
		/// The controls are bound only after DoOnLoadPreBinding, which replaces the licence file object LD.
		/// </summary>
		private void AboutLoad(object sender, EventArgs e)
		{
			this.ViewModel.DoOnLoadPreBinding();
			this.SuspendLayout();
			this.NeuesLabel("ÜberschriftLabel");
			this.NeuesLabel("VersionNrLabel");
			this.NeuesLabel("CopyrightLabel");
			this.otbRegistriertFür = this.NeueTextBox("RegistriertFürLabel", "LizensiertFür", "RegistriertFuerEnabled");
			this.otbLizenzSchlüssel = this.NeueTextBox("LizenzSchlüsselLabel", "LizenzSchlüssel", "LizenzschluesselEnabled");
			this.otbLizenzSchlüssel.DataBindings.Add("Visible", this.ViewModel, "LizenzschluesselVisible");
			this.otbTag = this.NeueTextBox("BeginnDerLizenzperiodeLabel", "Tag", "TagEnabled");
			// Passing null skips the label row, so the month and year boxes stack directly under
			// the day box and share its label.
			this.otbMonat = this.NeueTextBox(null, "Monat", "MonatEnabled");
			this.otbJahr = this.NeueTextBox(null, "Jahr", "JahrEnabled");
			this.NeuesLabel("EndeDerUpdateperiodeLabel");
			this.NeuesLabel("EndeDerUpdateperiode");
			this.NeuesLabel("DXFCopyrightLabel");
			this.NeuesLabel("ALKISCopyrightLabel");
			this.NeuesLabel("AdVErklärungLabel");
			this.oLinkLabelHP = new System.Windows.Forms.LinkLabel();
			this.oLinkLabelHP.Location = new System.Drawing.Point(8, 8 + this.Zeile * 26);
			this.oLinkLabelHP.Size = new System.Drawing.Size(500, 22);
			this.oLinkLabelHP.Text = this.ViewModel.LinkLabelHPText ?? "";
			this.oLinkLabelHP.Visible = this.ViewModel.LinkLabelHPVisible;
			// LinkArea takes a start and a length, and it is set only when both fit inside the
			// text. For example, with X 10, Y 15 and a 30-character text, 25 ≤ 30 holds. Otherwise
			// the default link area is left in place.
			if (this.ViewModel.LinkLabelHPLinksX + this.ViewModel.LinkLabelHPLinksY <= this.oLinkLabelHP.Text.Length)
			{
				this.oLinkLabelHP.LinkArea = new LinkArea(this.ViewModel.LinkLabelHPLinksX, this.ViewModel.LinkLabelHPLinksY);
			}
			// The target is read from the view model at click time, not when the form loads.
			this.oLinkLabelHP.LinkClicked += delegate { Process.Start(this.ViewModel.LinkLabelHPLinksText); };
			this.Controls.Add(this.oLinkLabelHP);
			// The buttons take the row below the link; NeuerButton does not advance Zeile, so all
			// four share this y.
			this.Zeile++;
			int y = 8 + this.Zeile * 26;
			// Buttons sit at x = 8, 136, 264 and 392: 128 pixels apart with a width of 120, which
			// leaves an 8-pixel gap.
			this.obtnOK = this.NeuerButton("OkDemoLabel", 8, y, this.btnOKClick);
			this.obtnOK.DataBindings.Add("Enabled", this.ViewModel, "OKEnabled");
			this.obtnAbbruch = this.NeuerButton("AbbruchLabel", 136, y, this.btnAbbruchClick);
			this.obtnNeueingabe = this.NeuerButton("NeueingabeLizenzLabel", 264, y, delegate { this.ViewModel.EnableLizenzfelder(); });
			this.obtnUpdate = this.NeuerButton("UpdateLabel", 392, y, delegate { this.ViewModel.CheckForUpdates(); });
			this.obtnUpdate.DataBindings.Add("Visible", this.ViewModel, "CheckForUpdatesVisible");
			// Enter triggers OK and Escape triggers the cancel button.
			this.AcceptButton = this.obtnOK;
			this.CancelButton = this.obtnAbbruch;
			this.ResumeLayout(false);
			// Subscribing after all bindings exist and before DoOnLoadPostBinding lets the licence
			// test's property changes update the controls.
			this.ViewModel.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.ViewModelPropertyChanged);
			this.ViewModel.DoOnLoadPostBinding();
		}

		/// <summary>
		/// Reads the changed view-model property into its bound controls (Mono's binding does not follow
		/// INotifyPropertyChanged by itself).
		/// </summary>
		private void ViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			foreach (Control control in this.Controls)
			{
				foreach (Binding binding in control.DataBindings)
				{
					// Only bindings whose data source is the view model itself are refreshed. The
					// text boxes' Text bindings to LD are not touched here. Only the form's direct
					// child controls are searched, which is where every helper adds its control.
					if (binding.DataSource == this.ViewModel && binding.BindingMemberInfo.BindingField == e.PropertyName)
					{
						binding.ReadValue();
					}
				}
			}
		}

		/// <summary>
		/// Adds one full-width label whose text is bound to the named view-model property, then
		/// moves on to the next row.
		/// </summary>
		private Label NeuesLabel(string eigenschaft)
		{
			Label label = new Label();
			label.Location = new System.Drawing.Point(8, 8 + this.Zeile * 26);
			label.Size = new System.Drawing.Size(500, 22);
			label.DataBindings.Add("Text", this.ViewModel, eigenschaft);
			this.Controls.Add(label);
			this.Zeile++;
			return label;
		}

		private TextBox NeueTextBox(string labelEigenschaft, string ldEigenschaft, string enabledEigenschaft)
		{
			if (labelEigenschaft != null)
			{
				this.NeuesLabel(labelEigenschaft);
			}
			TextBox textBox = new TextBox();
			textBox.Location = new System.Drawing.Point(8, 8 + this.Zeile * 26);
			textBox.Size = new System.Drawing.Size(500, 22);
			// OnPropertyChanged writes each edit straight into LD, so OKClicked finds the typed
			// values without leaving the box first.
			textBox.DataBindings.Add("Text", this.ViewModel.LD, ldEigenschaft, false, DataSourceUpdateMode.OnPropertyChanged);
			textBox.DataBindings.Add("Enabled", this.ViewModel, enabledEigenschaft);
			this.Controls.Add(textBox);
			this.Zeile++;
			return textBox;
		}

		/// <summary>
		/// Unlike the other helpers, it takes an explicit position and leaves the row counter
		/// alone.
		/// </summary>
		private Button NeuerButton(string textEigenschaft, int x, int y, EventHandler click)
		{
			Button button = new Button();
			button.Location = new System.Drawing.Point(x, y);
			button.Size = new System.Drawing.Size(120, 36);
			button.DataBindings.Add("Text", this.ViewModel, textEigenschaft);
			button.Click += click;
			this.Controls.Add(button);
			return button;
		}

		/// <summary>
		/// Handling for button "OK/Demo": the view model saves the licence fields.
		/// </summary>
		public void btnOKClick(object sender, System.EventArgs e)
		{
			// The view model saves first; setting DialogResult then closes the form when it is
			// shown modally.
			this.ViewModel.OKClicked();
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Handling for button "X".
		/// </summary>
		public void btnAbbruchClick(object sender, System.EventArgs e)
		{
			// Nothing is saved; the licence fields already written to LD by the bindings stay as
			// they are.
			this.DialogResult = DialogResult.Cancel;
		}
	}
}
