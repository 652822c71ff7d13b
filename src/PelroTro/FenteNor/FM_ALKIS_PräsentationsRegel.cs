/*
 * Looks up presentation signatures for ALKIS objects: a line signature per LPO art, position
 * signature numbers, and point signatures. Each method asks the displayed object for its signature
 * and writes a FenteNor warning when none is defined, so gaps show up in the log instead of
 * stopping the run. For point signatures, the first signature found over a series of calls is the
 * one kept.
 */
using System;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Zusammenfassungsbeschreibung für PräsentationsRegel.
	/// </summary>
	public static class FM_ALKIS_PräsentationsRegel
	{

//LPO -> Linienrequisite ***TAG LPO***

		public static bool LPO(AP_LPO lpo, AA_Objekt dientZurDarstellungVon, ref string signatur)
		{
			// Stays false on every path. The signature reaches the caller only through signatur,
			// which is left unchanged when the object is null or has no signature for lpo.art.
			bool rgb = false;
			if(dientZurDarstellungVon != null)
			{
				if(dientZurDarstellungVon.GetLPOSignatur(lpo.art).IstSignatur)
				{
					signatur = dientZurDarstellungVon.GetLPOSignatur(lpo.art).Signatur;
				}
				else
				{
					NAS_Utility.ReportMessages("FenteNor", 
						LogEventType.WARNING, "Präs_LPO Objektart: " + dientZurDarstellungVon.Objektart +" unbehandelt. ("+dientZurDarstellungVon.Objekt_Klassenname +") Art:" + lpo.art);
				}
			}
			return rgb;
		}

// Signaturnummern **************

		public static FM_ALKIS_SignaturNummern Pos(AA_Objekt dientZurDarstellungVon)
		{
			// A fresh default instance is returned when the object is null or has no position
			// signature.
			FM_ALKIS_SignaturNummern nummern = new FM_ALKIS_SignaturNummern();
			if(dientZurDarstellungVon != null)
			{
				string Objektart = dientZurDarstellungVon.Objektart;
				if(dientZurDarstellungVon.IsPosSignatur)
				{
					nummern = dientZurDarstellungVon.PosSignatur;
				}
				else if (Objektart != "02320X")
				{
					// No warning is written for Objektart 02320X, but it still gets the default
					// numbers.
					NAS_Utility.ReportMessages("FenteNor", 
						LogEventType.WARNING, "Präs_Pos Objektart: " + Objektart +" unbehandelt. (" + dientZurDarstellungVon.GetType().Name + ")" + dientZurDarstellungVon.id );
				}
			}
			return nummern;
		}

//PPO -> Punktrequisite ***TAG PPO***
		/// <summary>
		/// PPO -> Punktrequisite
		/// </summary>
		/// <param name="aa_o">Objekt</param>
		/// <param name="signaturgegeben">Signatur</param>
		/// <returns></returns>
		public static bool PP_O(IAA_Objekt aa_o, ref string signaturgegeben)
		{
			// Delegates with art set to three blanks, so both overloads share the null checks and
			// the signature rules.
			string art = "   ";		// 3 Blanks als Dummy!!
			return PP_O(aa_o, art, ref signaturgegeben);
		}

		public static bool PP_O(IAA_Objekt aa_o, string art, ref string signaturgegeben)
		{
			if(aa_o == null)
			{
				throw new System.ArgumentNullException("AA_O");
			}
			if (art == null)
			{
				throw new System.ArgumentNullException("Art");
			}

			PPO_Signatur signatur;
			if( aa_o.IsPpoSignatur)
			{
				signatur = aa_o.GetPpoSignatur(art);	// alle zus.
			}
			else
			{
				NAS_Utility.ReportMessages("FenteNor", 
					LogEventType.WARNING, "Präs_Ppo1: Keine Punktsignatur definiert: " + aa_o.Objektart + " " + aa_o.Objekt_Klassenname + " " + aa_o.id + " Art: " + art);
				signatur = new PPO_Signatur();
			}

			bool rgb = false;
			if(signatur.IstSignatur) 
			{
				// Only the first signature found is kept: if an earlier call set signaturgegeben
				// to "A" and this one finds "B", it stays "A" and true is returned.
				if (signaturgegeben == null)
				{
					signaturgegeben = signatur.Signatur;	// 1. gefundene
				}
				rgb = true;		// Signatur vorhanden
			}
			else
			{
				// Without a signature of its own, the result depends on earlier calls. A null
				// signaturgegeben means nothing to draw and a warning, while a value already set
				// still yields true with no warning.
				if (signaturgegeben == null)
				{
					// Nur wenn nicht schon gefunden!
					rgb = false;	// keine Signatur -> nicht einzeichnen!
					NAS_Utility.ReportMessages("FenteNor", 
						LogEventType.WARNING, "Präs_Ppo3: Keine Signatur ermittelbar! " + aa_o.Objektart + " " + aa_o.Objekt_Klassenname + " ID " + aa_o.id + " Art: " + art.ToString() );
				}
				else
				{
					rgb = true;
				}
			}
			return rgb;
		}
	}
}
