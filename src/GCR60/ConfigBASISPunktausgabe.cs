/*
 * Keeps the input and output file paths of a point export as change-notifying properties and
 * collects the lowercased extensions of those files as wildcard patterns. Each non-blank path
 * assigned through either setter passes through NeueDateiEndung, which adds its pattern once.
 * GetDateiFilter joins the patterns into a file dialog filter string. Ausgabedatei is excluded
 * from XML serialization, so only the input path and the pattern list persist.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.IO.IsolatedStorage;


using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

namespace GCR60
{
    [Serializable]
    public class ConfigBASISPunktausgabe : ObservableObject
    {
        /// <summary>
        /// Serialized as repeated string elements holding patterns such as "*.txt"; entries added
        /// through NeueDateiEndung are unique.
        /// </summary>
        [XmlElement(typeof(String))]
        public List<String> DateiFilter;
        protected String _Ausgabedatei;
        protected String _Eingabedatei;
        protected ConfigListeLagestaten _ListeLagestaten;
        public ConfigBASISPunktausgabe()
        {
            DateiFilter = new List<String>();
            _ListeLagestaten = new ConfigListeLagestaten();
            _Ausgabedatei = "";
        }

        [XmlIgnore]
        public virtual String Ausgabedatei
        {
            get { return _Ausgabedatei; }
            set
            {
                // Set returns true only when the value actually changed, so reassigning the same
                // path neither raises PropertyChanged nor touches the filter list.
                if (Set(ref _Ausgabedatei, value, "Ausgabedatei"))
                {
                    if (!String.IsNullOrWhiteSpace(value))
                    {
                        NeueDateiEndung(value);
                    }
                }
            }
        }
        public virtual String Eingabedatei
        {
            get { return _Eingabedatei; }
            set
            {
                if (Set(ref _Eingabedatei, value, "Eingabedatei"))
                {
                    if (!String.IsNullOrWhiteSpace(value))
                    {
                        NeueDateiEndung(value);
                    }
                }
            }
        }
        public virtual ConfigListeLagestaten ListeLagestaten
        {
            get
            {
                if (_ListeLagestaten == null)
                {
                    _ListeLagestaten = new ConfigListeLagestaten();
                }
                return _ListeLagestaten;
            }
            set { Set(ref _ListeLagestaten, value, "ListeLagestaten"); }
        }

        public void NeueDateiEndung(String sEndung)
        {
            // A path "C:\Daten\Punkte.TXT" yields "*.txt"; a path without an extension yields just
            // "*".
            String s=("*"+ Path.GetExtension(sEndung)).ToLower();
            
            for (int i1 = 0; i1 <= DateiFilter.Count - 1; i1++)
            {
                if (DateiFilter[i1] == s)
                {
                    return;
                }
            }
            DateiFilter.Add(s);

        }

        public String GetDateiFilter()
        {
            String s1 = "";
            for (int i1 = 0; i1 <= DateiFilter.Count - 1; i1++)
            {
                if (i1 != 0)
                {
                    s1 = s1 + "|";
                }
                // For ["*.txt", "*.csv"] the result is "Datei (*.txt)|*.txt|Datei (*.csv)|*.csv";
                // an empty list gives an empty string.
                s1 = s1 + "Datei ("+DateiFilter[i1]+")|" + DateiFilter[i1];
            }
            return s1;
        }

        public void UpdateDateiFilter(List<String> _DateiFilter)
        {
            for (int i = 0; i <= _DateiFilter.Count - 1; i++)
            {
                // Entries may be full paths or patterns, since "*.csv" also reduces to "*.csv"
                // here.
                this.NeueDateiEndung(_DateiFilter[i]);
            }
        }
    }
}
