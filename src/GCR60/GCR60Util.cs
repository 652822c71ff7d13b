/*
 * Keeps coordinate, distance and angle values inside fixed ranges and turns point identifiers
 * (PKZ) into fixed-form strings for two output targets. The VM_Check methods share the static
 * limits set in the static constructor, and they report an out-of-range value by clearing
 * ME_Ist_Sti on the status object the caller passes in. The PKZ path runs through JustierePKZ,
 * which calls IsoliereBuchstabenpunkte. JustierePKZ2NAS and JustierePKZ2GCR each start from that
 * result. When the result has more than 13 characters, they replace it with digits taken from the
 * easting and northing plus the last six characters of the input.
 */
using System;
using System.IO;

namespace GCR60
{
	/// <summary>
	/// Only RH changes the output of JustierePKZ2GCR; None and any other value use plain
	/// concatenation.
	/// </summary>
	public enum GCRPKZMischen
	{
		None = 0,
		RH = 1,
	}

	// Namespace enthaelt gesammelte VBA-Funktionen fuer Bibliothek des gleichen Namens
	public class GCR60Util
	{
		/// <summary>
		/// Header text that ZeigException puts into its message; it keeps the placeholder text
		/// until a caller assigns it.
		/// </summary>
		public static string VM_GKopf;
		/// <summary>
		/// The inclusive clamp bounds for VM_CheckK, VM_CheckS and VM_CheckW; they are protected,
		/// so derived classes can read or change them.
		/// </summary>
		protected static double VM_MaxK;
		protected static double VM_MinK;
		protected static double VM_MaxS;
		protected static double VM_MinS;
		protected static double VM_MaxW;
		protected static double VM_MinW;

		static GCR60Util()
		{
			VM_GKopf = "Bitte GKopf initialisieren!";
			VM_MaxK = 9999999d;
			VM_MinK = -999999d;
			VM_MaxS = 99999d;
			VM_MinS = -9999d;
			VM_MaxW = 400d;
			VM_MinW = -400d;
		}

		// Routine zur Verhinderung von Werten ausserhalb der GeoCAD
		// Koordinatengrenzen
		public static double VM_CheckK(double In_Wert, IclsStapelStatus StapelStatus)
		{
			double VM_CheckK;
			// Both bounds are inclusive, so exactly 9999999 or -999999 passes through unchanged.
			if ((In_Wert >= VM_MinK) && (In_Wert <= VM_MaxK))
			{
				// Values within 1e-7 of zero are snapped to exactly 0.0, so that tiny rounding
				// residue is not carried into the result.
				if ((In_Wert > -(0.0000001d)) && (In_Wert < 0.0000001d))
				{
					VM_CheckK = 0.0d;
				}
				else
				{
					VM_CheckK = In_Wert;
				}
			}
			else
			{
				// The value is still returned, clamped, so callers must check ME_Ist_Sti to tell
				// that a correction happened.
				StapelStatus.ME_Ist_Sti = false;
                // The sign picks the bound: 12345678 becomes 9999999, and -2000000 becomes
                // -999999.
                if (In_Wert < 0.0d)
				{
					VM_CheckK = VM_MinK;
				}
				else
				{
					VM_CheckK = VM_MaxK;
				}
			}
			return VM_CheckK;
		}

		public static double VM_CheckS(double In_Wert, IclsStapelStatus StapelStatus)
		{
			double VM_CheckS;
			if ((In_Wert >= VM_MinS) && (In_Wert <= VM_MaxS))
			{
				if ((In_Wert > -(0.0000001d)) && (In_Wert < 0.0000001d))
				{
					VM_CheckS = 0.0d;
				}
                else
				{
					VM_CheckS = In_Wert;
				}
			}
			else
			{
				StapelStatus.ME_Ist_Sti = false;
                if (In_Wert < 0.0d)
				{
					VM_CheckS = VM_MinS;
				}
				else
				{
					VM_CheckS = VM_MaxS;
				}
				// Unlike VM_CheckK, this method also builds a message: for -20000 it states that
				// -20000 becomes -9999.
				string m = "";
				m = m + "Wertebereich für Strecken überschritten.\r\n";
				m = m + ("Aus " + In_Wert.ToString() + " wird " + VM_CheckS.ToString() + " .\r\n");
				m = m + "Bitte Berechnung korrigieren.\r\n";
				m = m + "Weiter mit Tastendruck.\r\n";
				ZeigFehler(m);
			}
			return VM_CheckS;
		}

		public static double VM_CheckW(double In_Wert, IclsStapelStatus StapelStatus)
		{
			double VM_CheckW;
			// Angles are clamped to ±400; for example, 450 becomes 400 and ME_Ist_Sti is cleared.
			if ((In_Wert >= VM_MinW) && (In_Wert <= VM_MaxW))
			{
				if ((In_Wert > -(0.0000001d)) && (In_Wert < 0.0000001d))
				{
					VM_CheckW = 0.0d;
				}
				else
				{
					VM_CheckW = In_Wert;
				}
			}
			else
			{
				StapelStatus.ME_Ist_Sti = false;
                if (In_Wert < 0.0d)
				{
					VM_CheckW = VM_MinW;
				}
				else
				{
					VM_CheckW = VM_MaxW;
				}
				string m = "";
				m = m + "Wertebereich für Winkel überschritten.\r\n";
				m = m + ("Aus " + In_Wert.ToString() + " wird " + VM_CheckW.ToString() + " .\r\n");
				m = m + "Bitte Berechnung korrigieren.\r\n";
				m = m + "Weiter mit Tastendruck.\r\n";
				ZeigFehler(m);
			}
			return VM_CheckW;
		}

		// prueft auf Existenz des Verzeichnisses
		public static bool EXIST_DIR(string DIR_Name)
		{
			bool lnoSollAnlegen = false;
			return EXIST_DIR(DIR_Name, lnoSollAnlegen);
		}

		public static bool EXIST_DIR(string DIR_Name, bool lSollAnlegen)
		{
            bool EXIST_DIR = Directory.Exists(DIR_Name);
			// The directory is created only if it is missing, lSollAnlegen is true and
			// JaNeinMessageBox returns true.
			if ((EXIST_DIR == false) && lSollAnlegen)
			{
				string m = "Verzeichnis ";
				string m2 = " nicht vorhanden.";
				string q = "Neu anlegen (Ja) oder übergehen (Nein)?";
                if (JaNeinMessageBox(m + "[" + DIR_Name + "]" + m2, q)) 
				{
                    DirectoryInfo N_Dir = System.IO.Directory.CreateDirectory(DIR_Name);
                    EXIST_DIR = N_Dir.Exists;
				}
			}
			return EXIST_DIR;
		}

		public static bool JaNeinMessageBox(string Caption, string Question)
		{
			bool JaNeinMessageBox = false;
			return JaNeinMessageBox;
		}

		public static double VM_MachVMY(double R)
		{
			R = PelroTro.FMMath.rVal(PelroTro.FMString.SubStr(PelroTro.FMString.Str(R, 7, 0), 2, 6));
			R = PelroTro.FMMath.VM_Round(R, -3);
			return R;
		}

		public static void ZeigException(string Caption, string Message)
		{
			Message = ("ACHTUNG Schwerwiegender Fehler!\r\n\r\n" + "Bitte öffnen Sie eine Textverarbeitung (z.B. WordPad)\r\n" + "und wählen Sie die Befehlsfolge 'Bearbeiten Einfügen',\r\n" + "bevor Sie auf OK drücken\r\n" + " und faxen an 01234/567890\r\n" + "(Ihren Namen und Tel.Nr. Bitte nicht vergessen)\r\n\r\n" + "GeoCAD-R-NET V6\r\n" + VM_GKopf + "\r\n") + Caption + "\r\n" + Message;
		}

		public static void ZeigException(string Caption, System.Exception ex, string INFO)
		{
			// The text holds INFO first, then ex, then each InnerException down the chain, each
			// one marked by its own header line.
			string MessageString = INFO + "\r\n";
			MessageString = MessageString + ex.ToString();
			System.Exception tException = ex.InnerException;
			while (!(tException == null))
			{
				MessageString = MessageString + "\r\n" + "Inner Exception!!" + "\r\n" + tException.ToString();
				tException = tException.InnerException;
			}
			ZeigException(Caption, MessageString);
		}

		public static void ZeigException(string Caption, System.Exception ex)
		{
			ZeigException(Caption, ex, "");
		}

		public static void ZeigMeldung(string Caption, string Message)
		{
		}

		public static void ZeigFehler(string Caption, string Message)
		{
		}

		public static void ZeigFehler(string Message)
		{
			ZeigFehler("Fehler:", Message);
		}

		// Routine entfernt Punktierung und fuehrende "0" von PKZ.
		// Falls es ein K_Punkt mit BUchstaben und Punkten ist, dann wird
		// gemaess GCR 5 der Sonderpunkt-Point beginn um eine "3" erweitert,
		// also:
		// 3 Buchstaben und Punkte
		public static string JustierePKZ(string PKZ)
		{
			string JustierePKZ = PKZ;
			// Example: " 0012.345" loses the dot ("0012345"), then the surrounding spaces and
			// leading zeros ("12345"), and stays as it is because it holds only digits.
			JustierePKZ = PKZ.Replace(".", "");
			JustierePKZ = JustierePKZ.Trim().TrimStart(new char[] { '0'});
			JustierePKZ = IsoliereBuchstabenpunkte(JustierePKZ);
			// When the result has exactly 14 characters, a "3" is added in front, giving 15;
			// JustierePKZ2NAS and JustierePKZ2GCR then treat that result as longer than 13.
			if (JustierePKZ.Length == 14)
			{
				if (JustierePKZ.Substring(0, 1) != "0")
				{
					JustierePKZ = "3" + JustierePKZ;
				}
			}
			return JustierePKZ;
		}

		public static string IsoliereBuchstabenpunkte(string pkz)
		{
			string IsoliereBuchstabenpunkte = pkz;
			int i = 0;
            // Returns pkz from its first non-digit onward ("12AB34" gives "AB34"); an all-digit or
            // empty string is returned unchanged.
            while (!(i > (pkz.Length - 1)))
			{
				if (!char.IsDigit(pkz, i))
				{
					IsoliereBuchstabenpunkte = pkz.Substring(i);
					break;
				}
				i = i + 1;
			}
			return IsoliereBuchstabenpunkte;
		}

		// Routine behandelt den Fall, dass pkz nicht 13-stellig ist.
		// IST das nicht der Fall, erhaelt man anstelle einer 13-stelligen
		// PKZ die Gauss-Krueger-Koordinaten als Punkt ohne Punktnummer,
		// die dann ausgegeben werden.
		public static string JustierePKZ2NAS(string pkz, double rechts, double hoch)
		{
			string JustierePKZ2NAS = pkz;
			JustierePKZ2NAS = JustierePKZ(pkz);
			if (JustierePKZ2NAS.Length > 13)
			{
				// The "F3" formatting follows the current culture, and Substring(0, 4) needs at
				// least four characters or it throws.
				string r_Str = rechts.ToString("F3");
				string h_Str = hoch.ToString("F3");
                string new_PKZ = r_Str.Substring(0, 4) + h_Str.Substring(0, 4);
				// The last six characters come from the raw pkz, dots included, not from the
				// justified form.
				string letzte_Ziffern = pkz.Substring(pkz.Length - 6);
				// Example: rechts 3512345.678 gives "3512", hoch 5678901.234 gives "5678", and a
				// pkz ending in "123456" gives "3" + "35125678" + "123456".
				JustierePKZ2NAS = "3" + new_PKZ + letzte_Ziffern;
				//~~> 09/2005 "3" vorne dranhaengen
			}
			return JustierePKZ2NAS;
		}

		public static string JustierePKZ2GCR(string pkz, double rechts, double hoch, GCRPKZMischen mischen)
		{
			string JustierePKZ2GCR = pkz;
			JustierePKZ2GCR = JustierePKZ(pkz);
			if (JustierePKZ2GCR.Length > 13)
			{
				string r_Str = rechts.ToString("F3");
				string h_Str = hoch.ToString("F3");
				string new_PKZ = "";
				{
                    switch (mischen)
                    {
                        case GCRPKZMischen.RH:
                            // The RH case interleaves two-character pairs: with "3512…" and
                            // "5678…" the result is "35" + "56" + "12" + "78" = "35561278".
                            new_PKZ = r_Str.Substring(0, 2) + h_Str.Substring(0, 2)
                                    + r_Str.Substring(2, 2) + h_Str.Substring(2, 2);
                            break;
                        case GCRPKZMischen.None:
                            new_PKZ = r_Str.Substring(0, 4) + h_Str.Substring(0, 4);
							break;
						default:
                            new_PKZ = r_Str.Substring(0, 4) + h_Str.Substring(0, 4);
							break;

					}
				}
				string letzte_Ziffern = pkz.Substring(pkz.Length - 6);
				JustierePKZ2GCR = "3" + new_PKZ + letzte_Ziffern;
				//~~> 09/2005 "3" vorne dranhaengen
			}
			else
			{
				// Shorter identifiers are left-padded to 14 characters and given the prefix "3":
				// "12345" becomes "300000000012345", so both branches yield 15 characters.
				JustierePKZ2GCR = "3" + JustierePKZ2GCR.PadLeft(14, '0');
			}
			return JustierePKZ2GCR;
		}
	}

}
