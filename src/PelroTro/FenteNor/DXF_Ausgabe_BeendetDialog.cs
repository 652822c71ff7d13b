/*
 * Shows a small message form with the given title and text and an OK button, and closes it with
 * the result OK after a timeout in milliseconds, unless the user presses OK first. The controls
 * are built in the constructor, and the timer is owned and disposed by the form.
 */
using System;
using System.Windows.Forms;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Notice that an output has finished: title and message, an OK button, and it closes itself with OK after the
	/// timeout (milliseconds), like the shell's timed message box.
	/// </summary>
	public class DXF_Ausgabe_BeendetDialog : System.Windows.Forms.Form, IDXF_Ausgabe_Beendet
	{
		protected System.Windows.Forms.Label oLabelMeldung;
		protected System.Windows.Forms.Button obtnOK;
		protected System.Windows.Forms.Timer oTimer;

		public DXF_Ausgabe_BeendetDialog(string titel, string meldung, int timeout)
		{
			this.oLabelMeldung = new System.Windows.Forms.Label();
			this.obtnOK = new System.Windows.Forms.Button();
			this.oTimer = new System.Windows.Forms.Timer();
			this.SuspendLayout();
			this.ClientSize = new System.Drawing.Size(280, 96);
			this.Name = "DXF_Ausgabe_BeendetDialog";
			this.Text = titel;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.AcceptButton = this.obtnOK;
			this.oLabelMeldung.Location = new System.Drawing.Point(8, 8);
			this.oLabelMeldung.Size = new System.Drawing.Size(264, 48);
			this.oLabelMeldung.Text = meldung;
			this.Controls.Add(this.oLabelMeldung);
			this.obtnOK.Location = new System.Drawing.Point(192, 64);
			this.obtnOK.Size = new System.Drawing.Size(80, 23);
			this.obtnOK.Text = "OK";
			this.obtnOK.DialogResult = DialogResult.OK;
			this.Controls.Add(this.obtnOK);
			this.ResumeLayout(false);
			// Timer.Interval rejects values below 1, so a timeout of 0 or a negative one becomes 1
			// ms and the form closes almost at once.
			this.oTimer.Interval = Math.Max(1, timeout);
			this.oTimer.Tick += new EventHandler(this.TimerTick);
			// The countdown starts only once the form is visible, so time spent before showing it
			// is not counted against the timeout.
			this.Shown += delegate { this.oTimer.Start(); };
		}

		private void TimerTick(object sender, EventArgs e)
		{
			// Stopping first keeps a second tick from firing while the form is closing; setting
			// DialogResult closes a form shown with ShowDialog.
			this.oTimer.Stop();
			this.DialogResult = DialogResult.OK;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The timer is not in the Controls collection, so the form's base Dispose would
				// not release it.
				this.oTimer.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
