/*
 * A modal dialog that shows transformation parameters and asks whether to transform with them. The
 * caller pushes numbers into the write-only properties, and each value is formatted into a
 * disabled text box. The only answer the dialog gives back is DialogResult: OK from
 * "Transformieren" (or Enter) and Cancel from "Nicht transformieren" (or Escape). Maßstab2 is the
 * only property with extra behaviour: its value decides whether its text box and label are shown.
 * The constructor builds every control, so the properties can be set as soon as the form exists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Displays values only: every text box is created with Enabled = false, so the user cannot
	/// edit any of them and nothing typed is read back.
	/// </summary>
	public class AnzeigeDerTransformationsparameter : System.Windows.Forms.Form
	{
		/// <summary>
		/// The controls are protected fields, all created in InitializeForm. oToolTip1 is created
		/// there but is given no tip text anywhere in this class.
		/// </summary>
		protected System.Windows.Forms.ToolTip oToolTip1;
		protected System.Windows.Forms.Label oLabel5;
		protected System.Windows.Forms.Button obtnCancel;
		protected System.Windows.Forms.TextBox otbMassstab2;
		protected System.Windows.Forms.Label olblMassstab2;
		protected System.Windows.Forms.TextBox otbKurtosis;
		protected System.Windows.Forms.Label olblKurtosis;
		protected System.Windows.Forms.Button obtnOK;
		protected System.Windows.Forms.TextBox otbMassstab;
		protected System.Windows.Forms.Label oLabel4;
		protected System.Windows.Forms.TextBox otbMaxRestklaffeHoch;
		protected System.Windows.Forms.TextBox otbMaxRestklaffeRechts;
		protected System.Windows.Forms.Label oLabel3;
		protected System.Windows.Forms.Label oLabel2;
		protected System.Windows.Forms.TextBox otbAnzahlDerPasspunkte;
		protected System.Windows.Forms.Label oLabel1;
	
		/// <summary>
		/// Den Wert des Textboxes AnzahlDerPasspunkte setzen.
		/// </summary>
		public int AnzahlDerPasspunkte
		{
			set
			{
				// Write-only. The int is turned into text with ToString() under the current
				// culture, so 7 is shown as "7". There is no getter, so the value cannot be read
				// back from the form.
				this.otbAnzahlDerPasspunkte.Text = value.ToString();
			}
		}

		/// <summary>
		/// Den Wert des Textboxes tbMaxRestklaffeRechts setzen.
		/// </summary>
		public double MaximaleRestklaffeRechts
		{
			set
			{
				// Write-only double. ToString() follows the current culture, so 0.05 appears as
				// "0,05" under a German culture and as "0.05" under an English one.
				this.otbMaxRestklaffeRechts.Text = value.ToString();
			}
		}

		/// <summary>
		/// Den Wert des Textboxes MaximaleRestklaffeHoch setzen.
		/// </summary>
		public double MaximaleRestklaffeHoch
		{
			set
			{
				// Same formatting as the other double properties; the value only replaces the text
				// box content and is not kept anywhere else.
				this.otbMaxRestklaffeHoch.Text = value.ToString();
			}
		}

		/// <summary>
		/// Den Wert des Textboxes Maßstab setzen.
		/// </summary>
		public double Maßstab
		{
			set
			{
				// Fills the always-visible Maßstab box. Unlike Maßstab2, this setter never changes
				// visibility.
				this.otbMassstab.Text = value.ToString();
			}
		}

		/// <summary>
		/// Den Wert des Textboxes Maßstab2 setzen.
		/// </summary>
		public double Maßstab2
		{
			set
			{
				// The text is written first in both branches, so a hidden box still holds "0".
				this.otbMassstab2.Text = value.ToString();
				// Exactly zero hides both the box and its label, and any other value shows them.
				// For example, 0 hides the row and 1.0002 shows it. Because the test uses ==, a
				// tiny non-zero value such as 1E-12 still shows the row.
				if (value == 0)
				{
					this.otbMassstab2.Visible = false;
					this.olblMassstab2.Visible = false;
				}
				else
				{
					this.otbMassstab2.Visible = true;
					this.olblMassstab2.Visible = true;
				}
			}
		}


		/// <summary>
		/// Den Wert des Textboxes Kurtosis setzen.
		/// </summary>
		public double Kurtosis
		{
			set
			{
				// Displays the kurtosis value in its disabled box with the same culture-dependent
				// formatting.
				this.otbKurtosis.Text = value.ToString();
			}
		}

		public AnzeigeDerTransformationsparameter()
		{
			// Creates and places all controls, so every property setter is usable once the
			// constructor returns.
			this.InitializeForm();
		} //end of AnzeigeDerTransformationsparameter

		/// <summary>
		/// Handling for button "Cancel".
		/// </summary>
		/// <param name="sender">Der, der das Ereignis ausgelöst hat.</param>
		/// <param name="e">Die Daten des Ereignisses.</param>
		public void btnCancelClick(object sender, System.EventArgs e)
		{
            // When the form was opened with ShowDialog, setting DialogResult closes it, and the
            // caller receives Cancel ("Nicht transformieren").
            this.DialogResult = DialogResult.Cancel;	
	    } //end of btnCancelClick

		/// <summary>
		/// Handling for button "Ok".
		/// </summary>
		/// <param name="sender">Der, der das Ereignis ausgelöst hat.</param>
		/// <param name="e">Die Daten des Ereignisses.</param>
		public void btnOKClick(object sender, System.EventArgs e)
		{
			// Setting DialogResult to OK closes a modal form, and the caller receives OK
			// ("Transformieren").
			this.DialogResult = DialogResult.OK;
		} //end of btnOKClick

        /// <summary>
        /// Initialize the Form and its Controls.
        /// </summary>
        public void InitializeForm()
        {
            this.oToolTip1 = new System.Windows.Forms.ToolTip();
            this.oLabel5 = new System.Windows.Forms.Label();
            this.obtnCancel = new System.Windows.Forms.Button();
            this.otbMassstab2 = new System.Windows.Forms.TextBox();
            this.olblMassstab2 = new System.Windows.Forms.Label();
            this.otbKurtosis = new System.Windows.Forms.TextBox();
            this.olblKurtosis = new System.Windows.Forms.Label();
            this.obtnOK = new System.Windows.Forms.Button();
            this.otbMassstab = new System.Windows.Forms.TextBox();
            this.oLabel4 = new System.Windows.Forms.Label();
            this.otbMaxRestklaffeHoch = new System.Windows.Forms.TextBox();
            this.otbMaxRestklaffeRechts = new System.Windows.Forms.TextBox();
            this.oLabel3 = new System.Windows.Forms.Label();
            this.oLabel2 = new System.Windows.Forms.Label();
            this.otbAnzahlDerPasspunkte = new System.Windows.Forms.TextBox();
            this.oLabel1 = new System.Windows.Forms.Label();
            // Layout is suspended while the controls are configured and added, and resumed by the
            // ResumeLayout call at the end of this method.
            this.SuspendLayout();

            // 
            // AnzeigeDerTransformationsparameter
            // 
            this.ClientSize = new System.Drawing.Size(296, 224);
            this.Location = new System.Drawing.Point(100, 100);
            this.Name = "AnzeigeDerTransformationsparameter";
            this.Text = "Transformationsparameter";
            // Enter activates obtnOK and Escape activates obtnCancel, so the keyboard gives the
            // same two results as the buttons.
            this.AcceptButton = this.obtnOK;
            this.CancelButton = this.obtnCancel;

            // 
            // oLabel5
            // 
            this.oLabel5.Location = new System.Drawing.Point(8, 168);
            this.oLabel5.Name = "Label5";
            this.oLabel5.Size = new System.Drawing.Size(128, 32);
            this.oLabel5.TabIndex = 15;
            this.oLabel5.Text = "Faktor für Restklaffenverteilung";
            this.Controls.Add(this.oLabel5);

            // 
            // btnCancel
            // 
            this.obtnCancel.Click += new System.EventHandler(this.btnCancelClick);
            // Subscribed to btnCancelClick, which only sets DialogResult. The caption says the
            // transformation will not be done.
            this.obtnCancel.Location = new System.Drawing.Point(8, 200);
            this.obtnCancel.Name = "btnCancel";
            this.obtnCancel.Size = new System.Drawing.Size(120, 23);
            this.obtnCancel.TabIndex = 14;
            this.obtnCancel.Text = "Nicht transformieren";
            this.obtnCancel.Visible = true;
            this.Controls.Add(this.obtnCancel);

            // 
            // tbMassstab2
            // 
            this.otbMassstab2.Enabled = false;
            // Maßstab2 starts hidden together with its label, and only the Maßstab2 setter makes
            // it visible, when the value is non-zero.
            this.otbMassstab2.Location = new System.Drawing.Point(184, 104);
            this.otbMassstab2.Name = "tbMassstab2";
            this.otbMassstab2.Size = new System.Drawing.Size(100, 22);
            this.otbMassstab2.TabIndex = 13;
            this.otbMassstab2.Visible = false;
            this.Controls.Add(this.otbMassstab2);

            // 
            // lblMassstab2
            // 
            this.olblMassstab2.Location = new System.Drawing.Point(8, 104);
            this.olblMassstab2.Name = "lblMassstab2";
            this.olblMassstab2.Size = new System.Drawing.Size(100, 23);
            this.olblMassstab2.TabIndex = 12;
            this.olblMassstab2.Text = "Maßstab2";
            this.olblMassstab2.Visible = false;
            this.Controls.Add(this.olblMassstab2);

            // 
            // tbKurtosis
            // 
            this.otbKurtosis.Enabled = false;
            // Kurtosis is always shown, one row below the Maßstab2 position (y 128 against 104).
            this.otbKurtosis.Location = new System.Drawing.Point(184, 128);
            this.otbKurtosis.Name = "tbKurtosis";
            this.otbKurtosis.Size = new System.Drawing.Size(100, 22);
            this.otbKurtosis.TabIndex = 10;
            this.Controls.Add(this.otbKurtosis);

            // 
            // lblKurtosis
            // 
            this.olblKurtosis.Location = new System.Drawing.Point(8, 128);
            this.olblKurtosis.Name = "lblKurtosis";
            this.olblKurtosis.Size = new System.Drawing.Size(100, 23);
            this.olblKurtosis.TabIndex = 9;
            this.olblKurtosis.Text = "Kurtosis";
            this.Controls.Add(this.olblKurtosis);

            // 
            // btnOK
            // 
            this.obtnOK.Click += new System.EventHandler(this.btnOKClick);
            // The OK button sits at x 184 on the same row as Cancel (y 200). With a height of 23
            // it ends at 223, just inside the 224-pixel client height.
            this.obtnOK.Location = new System.Drawing.Point(184, 200);
            this.obtnOK.Name = "btnOK";
            this.obtnOK.Size = new System.Drawing.Size(96, 23);
            this.obtnOK.TabIndex = 8;
            this.obtnOK.Text = "Transformieren";
            this.Controls.Add(this.obtnOK);

            // 
            // tbMassstab
            // 
            this.otbMassstab.Enabled = false;
            this.otbMassstab.Location = new System.Drawing.Point(184, 80);
            this.otbMassstab.Name = "tbMassstab";
            this.otbMassstab.Size = new System.Drawing.Size(100, 22);
            this.otbMassstab.TabIndex = 7;
            this.Controls.Add(this.otbMassstab);

            // 
            // Label4
            // 
            this.oLabel4.Location = new System.Drawing.Point(8, 80);
            this.oLabel4.Name = "Label4";
            this.oLabel4.Size = new System.Drawing.Size(100, 23);
            this.oLabel4.TabIndex = 6;
            this.oLabel4.Text = "Maßstab";
            this.Controls.Add(this.oLabel4);

            // 
            // tbMaxRestklaffeHoch
            // 
            this.otbMaxRestklaffeHoch.Enabled = false;
            this.otbMaxRestklaffeHoch.Location = new System.Drawing.Point(184, 56);
            this.otbMaxRestklaffeHoch.Name = "tbMaxRestklaffeHoch";
            this.otbMaxRestklaffeHoch.Size = new System.Drawing.Size(80, 22);
            this.otbMaxRestklaffeHoch.TabIndex = 5;
            this.Controls.Add(this.otbMaxRestklaffeHoch);

            // 
            // tbMaxRestklaffeRechts
            // 
            this.otbMaxRestklaffeRechts.Enabled = false;
            // Rows are stacked every 24 pixels from y 8: Passpunkte 8, Rechts 32, Hoch 56, Maßstab
            // 80, Maßstab2 104, Kurtosis 128.
            this.otbMaxRestklaffeRechts.Location = new System.Drawing.Point(184, 32);
            this.otbMaxRestklaffeRechts.Name = "tbMaxRestklaffeRechts";
            this.otbMaxRestklaffeRechts.Size = new System.Drawing.Size(80, 22);
            this.otbMaxRestklaffeRechts.TabIndex = 4;
            this.otbMaxRestklaffeRechts.Visible = true;
            this.Controls.Add(this.otbMaxRestklaffeRechts);

            // 
            // Label3
            // 
            this.oLabel3.Location = new System.Drawing.Point(120, 56);
            // The short "Hoch" label sits at x 120 beside its box. The long label above it
            // ("Maximale Restklaffen Rechts") covers the Rechts row, so together they label the
            // two residual boxes.
            this.oLabel3.Name = "Label3";
            this.oLabel3.Size = new System.Drawing.Size(56, 23);
            this.oLabel3.TabIndex = 3;
            this.oLabel3.Text = "Hoch";
            this.Controls.Add(this.oLabel3);

            // 
            // Label2
            // 
            this.oLabel2.Location = new System.Drawing.Point(8, 32);
            this.oLabel2.Name = "Label2";
            this.oLabel2.Size = new System.Drawing.Size(160, 23);
            this.oLabel2.TabIndex = 2;
            this.oLabel2.Text = "Maximale Restklaffen Rechts";
            this.Controls.Add(this.oLabel2);

            // 
            // tbAnzahlDerPasspunkte
            // 
            this.otbAnzahlDerPasspunkte.Enabled = false;
            // Tab indexes run top-down from 0, but since this box is disabled, focus moves only
            // between the two buttons.
            this.otbAnzahlDerPasspunkte.Location = new System.Drawing.Point(184, 8);
            this.otbAnzahlDerPasspunkte.Name = "tbAnzahlDerPasspunkte";
            this.otbAnzahlDerPasspunkte.Size = new System.Drawing.Size(100, 22);
            this.otbAnzahlDerPasspunkte.TabIndex = 1;
            this.Controls.Add(this.otbAnzahlDerPasspunkte);

            // 
            // Label1
            // 
            this.oLabel1.Location = new System.Drawing.Point(8, 8);
            this.oLabel1.Name = "Label1";
            this.oLabel1.Size = new System.Drawing.Size(128, 23);
            this.oLabel1.TabIndex = 0;
            this.oLabel1.Text = "Anzahl der Paßpunkte";
            this.Controls.Add(this.oLabel1);

            // Pairs with SuspendLayout above and applies the layout of all added controls in one
            // pass.
            this.ResumeLayout();
        } //end of InitializeForm
	} //end of class AnzeigeDerTransformationsparameter
} //end of namespace PelroTro.FenteNor
