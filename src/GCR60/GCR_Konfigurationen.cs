/*
 * Holds the settings for a NAS point output as a serializable object derived from a base output
 * configuration. Every property setter hands its backing field, the new value and the property's
 * own name to the inherited Set helper. Properties marked XmlIgnore (button states, status line,
 * progress values, output file name, Lagestaten) are left out of XML serialization. Initialize
 * fills in defaults for a new configuration. ConfigListeLagestaten keeps a string list that skips
 * exact duplicates and can rebuild its contents from another list.
 */
using System;

using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;

namespace GCR60
{
	[Serializable()]
	public class ConfigNASPunktausgabe : ConfigBASISPunktausgabe 
	{
     
		/// <summary>
		/// Backing fields for the public properties below; code in this class writes them through
		/// the properties so that every change passes through Set.
		/// </summary>
		protected String _profilkennung;
        protected String _Dienststellenschlüssel;
        protected String _antragsnummer;        // für Behörden (BEF/AEA)
        protected String _Ausgabeform;
        protected String _auftragsnummer;
        protected bool _verknüpfungUeberPKZ;
        protected bool _geometriebehandlung;
        protected bool _MitFortfuerungsnachweis;
        protected bool _MitObjektenImFortführungsGebiet;
        protected bool _MitTemporaeremArbeitsbereich;
        protected String _Verabeitungsart;
        protected String _StandardKoordinatenSystem;

        // Arbeitsgebiet
		protected bool _NRW;

        /// <summary>
        /// Runtime UI state; the matching properties are XmlIgnore, so these values are never
        /// written to or read from the XML file.
        /// </summary>
        protected bool _pbOKEnabled;
        protected bool _pbLeseBestandEnabled;

		// Ausgabe
		protected String _DateiNameUnverändertePunkte;
        protected String _StatusZeile;

        /// <summary>
        /// Progress bar range and current position, also runtime-only and excluded from
        /// serialization.
        /// </summary>
        protected int _ProgressbarStartwert;
		protected int _ProgressbarEndwert;
		protected int _ProgressbarWert;

        public String profilkennung 
		{
			get { return _profilkennung; }
			// The name string passed to Set is not checked by the compiler, so renaming a property
			// means updating this literal by hand.
			set { Set<string> (ref _profilkennung, value, "profilkennung"); }
		}

        public String Dienststellenschlüssel
        {
            get { return _Dienststellenschlüssel; }
            set { Set<string>(ref _Dienststellenschlüssel, value, "Dienststellenschlüssel"); }
        }

        public String antragsnummer
        {
            get { return _antragsnummer; }
            set { Set<string>(ref _antragsnummer, value, "antragsnummer"); }
        }

        public String Ausgabeform
        {
            get { return _Ausgabeform; }
            set { Set<string>(ref _Ausgabeform, value, "Ausgabeform"); }
        }

        public String auftragsnummer
        {
            get { return _auftragsnummer; }
            set { Set<string>(ref _auftragsnummer, value, "auftragsnummer"); }
        }
       
        public bool verknüpfungUeberPKZ
        {
            get { return _verknüpfungUeberPKZ; }
            set { Set<bool>(ref _verknüpfungUeberPKZ, value, "verknüpfungUeberPKZ"); }
        }

        public bool geometriebehandlung
        {
            get { return _geometriebehandlung; }
            set { Set<bool>(ref _geometriebehandlung, value, "geometriebehandlung"); }
        }

        public bool MitFortfuerungsnachweis
        {
            get { return _MitFortfuerungsnachweis; }
            set { Set<bool>(ref _MitFortfuerungsnachweis, value, "MitFortfuerungsnachweis"); }
        }

        public bool MitObjektenImFortführungsGebiet
        {
            get { return _MitObjektenImFortführungsGebiet; }
            set { Set<bool>(ref _MitObjektenImFortführungsGebiet, value, "MitObjektenImFortführungsGebiet"); }
        }
       
        public bool MitTemporaeremArbeitsbereich
        {
            get { return _MitTemporaeremArbeitsbereich; }
            set { Set<bool>(ref _MitTemporaeremArbeitsbereich, value, "MitTemporaeremArbeitsbereich"); }
        }

        public String Verabeitungsart
        {
            get { return _Verabeitungsart; }
            set { Set<string>(ref _Verabeitungsart, value, "Verabeitungsart"); }
        }

        public String StandardKoordinatenSystem
        {
            get { return _StandardKoordinatenSystem; }
            set { Set<string>(ref _StandardKoordinatenSystem, value, "StandardKoordinatenSystem"); }
        }



        // HauptParameterGruppe
        // ArbeitsgebietGruppe
        [XmlIgnore()]
		public ObservableCollection<String> Lagestaten {
			// Returns the collection instance held by the base list object, not a copy, so adding
			// or removing items here changes that list directly.
			get { return _ListeLagestaten.Lagestatus; }
		}

		/// <summary>
		/// Unlike the UI flags, NRW has no XmlIgnore and is saved with the configuration.
		/// </summary>
		public bool NRW {
			get { return _NRW; }
			set { Set<bool>(ref _NRW, value, "NRW");
                 
			}
		}


        // en/disable visibilty
		[XmlIgnore()]
		public bool pbOKEnabled {
			get { return _pbOKEnabled; }
			set {
				Set<bool>(ref _pbOKEnabled, value, "pbOKEnabled");
  
			}
		}

        [XmlIgnore()]
        public bool pbLeseBestandEnabled
        {
            get { return _pbLeseBestandEnabled; }
            set
            {
                Set<bool>(ref _pbLeseBestandEnabled, value, "pbLeseBestandEnabled");
 
            }
        }
		// Ausgabe

        // Dateinamen

        [XmlIgnore()]
        public String DateiNameUnverändertePunkte
		{
			get { return _DateiNameUnverändertePunkte; }
			set { Set<String>(ref _DateiNameUnverändertePunkte, value, "DateiNameUnverändertePunkte");
                
			}
		}

        [XmlIgnore()]
        public String StatusZeile
		{
			get { return _StatusZeile; }
			set { Set<String>(ref _StatusZeile, value, "StatusZeile");
                 
			}
		}




        // Progressbar
        [XmlIgnore()]
		public int ProgressbarStartwert {
			get { return _ProgressbarStartwert; }
			set { Set<int>(ref _ProgressbarStartwert, value, "ProgressbarStartwert");
                
			}
		}

        [XmlIgnore()]
        public int ProgressbarEndwert {
			get { return _ProgressbarEndwert; }
			set { Set<int>(ref _ProgressbarEndwert, value, "ProgressbarEndwert");
 
			}
		}

		[XmlIgnore()]
		public int ProgressbarWert {
			get { return _ProgressbarWert; }
			set { Set<int>(ref _ProgressbarWert, value, "ProgressbarWert");
               
			}
		}


		/// <summary>
		/// Leaves every field at its language default (null strings, false, 0); XmlSerializer needs
		/// this public parameterless constructor, and new configurations get their values from
		/// Initialize instead.
		/// </summary>
		public ConfigNASPunktausgabe ()
		{

		}


		/// <summary>
		/// Sets the defaults of a new configuration; of the base only the output file name is set.
		/// </summary>
		public void Initialize() {

			// base
            _Ausgabedatei = "NAS-ERH.xml";


            // Assigned through the properties so each default goes through Set;
            // Dienststellenschlüssel is not set here and stays null until assigned elsewhere.
            profilkennung = "Profilkennung";
            antragsnummer = "Antragsnr";
            Ausgabeform = "application/xml";
            auftragsnummer = "Auftragsnummer";
            verknüpfungUeberPKZ = false;
            geometriebehandlung = true;
            MitFortfuerungsnachweis = true;
            MitObjektenImFortführungsGebiet = true;
            MitTemporaeremArbeitsbereich = true;
            Verabeitungsart = "1000";
            // The same value is then added to the Lagestaten list; because that Add skips existing
            // entries, calling Initialize twice still leaves one copy.
            StandardKoordinatenSystem = "ETRS89_UTM32";

            // ArbeitsGebietGruppe

            ListeLagestaten.Add("ETRS89_UTM32");

            NRW = true;

			// Uebergabe

			pbOKEnabled = false;


		}
       
    }


    /// <summary>
    /// Wraps a string collection of Lagestatus entries so it can be serialized and filled without
    /// duplicates.
    /// </summary>
    [Serializable()]
    public class ConfigListeLagestaten {

		/// <summary>
		/// With XmlElement, each entry is written as a repeated element directly under the parent
		/// rather than inside a wrapping array element.
		/// </summary>
		[XmlElement(typeof(String))]
		public ObservableCollection<String> Lagestatus;

		public ConfigListeLagestaten ()
		{
			// Created eagerly so Add and Clear never see a null collection.
			Lagestatus = new ObservableCollection<String>();
		}

		/// <summary>
		/// Builds a fixed-width entry: Add("A", "B") yields "A" padded to 3 characters followed by
		/// "B" padded to 18, 21 characters in all. PadRight never shortens longer input, and a null
		/// argument throws.
		/// </summary>
		public void Add(String Lage_Stat, String Lage_099) 
		{
			Lage_Stat = Lage_Stat.PadRight (3);
			Lage_099 = Lage_099.PadRight(18);
			this.Add(Lage_Stat + Lage_099);
		}

		/// <summary>
		/// Linear scan using case-sensitive ordinal string equality, so "a" and "A" count as
		/// different entries.
		/// </summary>
		public void Add (String L_099) {
			// Test ob schon vorhanden
			bool bVorhanden = false;
			foreach (string L in this.Lagestatus) {
				if (L == L_099) {
					bVorhanden = true;
					break;
				}
			}

			if (!bVorhanden) { // nur wenn neuer Eintrag
				this.Lagestatus.Add (L_099);
			}
		}

		/// <summary>
		/// Replaces the current contents rather than appending; entries are copied one by one
		/// through the duplicate-checking Add, so duplicates in the source collapse to one.
		/// </summary>
		public void Add(ConfigListeLagestaten ListeLS){
			this.Lagestatus.Clear();
			foreach (var L_099 in ListeLS.Lagestatus) {
				this.Add (L_099);
			}
		}

		public void Clear(){
			this.Lagestatus.Clear ();
		}

    }

}
