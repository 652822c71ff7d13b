/*
 * Holds the loaded feature members keyed by object id and applies each incoming object according
 * to its continuation kind. New objects are inserted once, updates and replacements overwrite, and
 * deletions remove the key. Add first passes objects through the read filter taken at
 * construction, while AddWithoutFilter bypasses it. After loading, BaueMemberlistenAuf rebuilds
 * the three static count lists shared by all instances and clears each geometry object's
 * position-access flag. ListeAlleNichtgeschriebenenObjekte then reports the geometry objects whose
 * flag is still false.
 */
using System;
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// HashTable : featureMember Table Allgemeiner Objektstore
	/// </summary>
	public sealed class FM_Bestand_featureMemberDictionary : Dictionary<string, IAA_Objekt>, IFM_Bestand_featureMemberDictionary
	{
		#region static

		/// <summary>
		/// Static, so every instance writes into the same lists; StaticInit replaces them with
		/// empty ones.
		/// </summary>
		public static MemberListe MemberInBereichen;
		public static MemberListe MemberInArtenGruppen;
		public static MemberListe MemberNachObjektarten;
#region statics
		static FM_Bestand_featureMemberDictionary()
		{
			StaticInit();
		}

		public static void StaticInit()
		{
			MemberInBereichen = new MemberListe(); 
			MemberInArtenGruppen = new MemberListe(); 
			MemberNachObjektarten = new MemberListe(); 
		}
		#endregion



		#endregion

		/// <summary>
		/// Decides in Add whether an object is stored; while it is inactive, every object passes.
		/// </summary>
		private IBestandEinleseFilter ReadFilter;

		public FM_Bestand_featureMemberDictionary(int capacity) 
		{
			Initialize(capacity);
		}

		public FM_Bestand_featureMemberDictionary()
		{
			Initialize(1);
		}

		void Initialize(int capacity)
		{
			this.ReadFilter = AX_Bestandsdatenauszug.GetReadFilter();
		}


		/// <summary>
		/// Objecte ihrem featuremembe Namen zuordnen und speichern
		/// Fachdaten-Objekte (AA_Objekt (object)wrd eingefügt/überschrieben/gelöscht (Fortführung))
		/// </summary>
		/// <param name="newobject"></param>
		public void Add(IAA_Objekt newobject)
		{ 
			// Left set after the call, so callers can read whether the last object passed the
			// filter.
			this.ShouldAdd = true;
			if (this.ReadFilter.IsActive)
			{
				this.ShouldAdd = this.ReadFilter.IsObjektInList(newobject);	
			}

			if (this.ShouldAdd) 
			{
				this.AddWithoutFilter(newobject);
			}
		}

		public void AddWithoutFilter(IAA_Objekt newobject)
		{
			switch (newobject.FortführungsArt)
			{
				case Fortführungsart.Unknown:
				case Fortführungsart.Ur_Anlage:
					// A repeated insert of an existing id only writes a report: the stored object
					// is kept and the new one is dropped.
					if (this.ContainsKey(newobject.id))
					{
						NAS_Utility.ReportUnbehandelteNAS_Tags(@" !!! Versuch, vorhandene Objekte per Insert zu ersetzen.");
					}
					else
					{
						this.Add_(newobject.id, newobject);
					}
					break;
				case Fortführungsart.Update:
				case Fortführungsart.Ersetzung:
					// Removing first lets Add_ succeed whether or not the id was present, so an
					// update of an unknown id acts as an insert.
					this.TestAndRemove(newobject.id);
					this.Add_(newobject.id, newobject);
					break;
				case Fortführungsart.Delete:
					// vorhandenes Objekt löschen und nichts hinzufügen. Bzw. aus Bestand löschen.
					System.Console.WriteLine("AddWithoutFilter.Delete id: " + newobject.id);
					this.TestAndRemove(newobject.id);
					break;
				default:
					break;
			}
			// Set for every object reaching this method, including rejected inserts and deletions,
			// but not for objects the filter rejected in Add.
			Lastaddedobject = newobject;
		}
		#region methods
		public bool ShouldAdd
		{
			get;
			set;
		}

		public IAA_Objekt Lastaddedobject
		{
			get;
			private set;
		}
 
		
		/// <summary>
		/// base.Add throws on a duplicate key, which is why both callers check for or remove the id
		/// first.
		/// </summary>
		void Add_(string key, IAA_Objekt value)
		{
			base.Add(key, value);
		}

		public bool LöscheId(string id)
		{
			bool rgb = this.TestAndRemove(id);
			return rgb;
		}

		/// <summary>
		/// Aktualisierung, löscht aber erstmal den Schlüssel.
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		bool TestAndRemove(string key) 
		{
			// Returns false when the key was absent, so deleting an unknown id is silent.
			bool rgb = false;
			if (this.ContainsKey(key)) 
			{
				rgb = this.Remove(key);
			}
			return rgb;
		}
		#endregion

		#region Objektarten ZaehlenListenaufbau 

		///<summary>
		/// Ermittelte Memberstruktur an Klasse übergeben.
		/// Alle Arten (gezählt bei einem Exemplar)
		/// Alle Gruppen (gezählt bei jedem Objekt)
		/// Alle Bereiche (gezählt bei jedem Objekt)
		/// </summary>
		
		public void BaueMemberlistenAuf()
		{
			// Starts the counts from zero, so calling this twice does not double them.
			StaticInit();
			foreach (IAA_Objekt aa_entry in this.Values)
			{
				#region Setze die SichtprüfungsV Variablen in Objekte

				AA_Objekt aaObj = (AA_Objekt)aa_entry;
				// IsSubclassOf is strict, so an object whose exact type is
				// AX_FM_BasisGeometrieobjekt keeps its flag.
				if (aaObj.GetType().IsSubclassOf(typeof(AX_FM_BasisGeometrieobjekt)))
				{
					((IAX_FM_BasisGeometrieobjekt)aaObj).HatteZugriffAufPosition = false;
				}
				#endregion

				// Anzahl der Objektarten für Bereich -> oder neue AddKey
				IFilteredFeatureList attributListe;
				// The area is the first character of Objektart, so 31001 counts under area 3.
				string bereich = aaObj.Objektart.Substring(0, 1);

				if (!MemberInBereichen.ContainsKey(bereich))
				{
					attributListe = new FilteredFeatureList();
					MemberInBereichen[bereich] = attributListe;
				}
				else
				{
					attributListe = MemberInBereichen[bereich];
				}
				// Every object adds one to its area, its Objektartengruppe and its Objektart. Two
				// objects of Objektart 41001 therefore leave area 4 and entry 41001 with a count
				// of two each.
				attributListe.Add();

				// Anzahl der Objektarten für ObjektartenGruppe
				string artensatz = aaObj.Objektartengruppe;
				if (!MemberInArtenGruppen.ContainsKey(artensatz))
				{
					attributListe = new FilteredFeatureList();
					MemberInArtenGruppen[artensatz] = attributListe;
				}
				else
				{
					attributListe = MemberInArtenGruppen[artensatz];

				}
				attributListe.Add();

				// Anzahl der Objektarten für Aktuelle Objektart
				string objektartbezeichnung = aaObj.Objektart;
				if (!MemberNachObjektarten.ContainsKey(objektartbezeichnung))
				{
					attributListe = new FilteredFeatureList();
					// Name is set only when the entry is first created, from the class name of the
					// first object of that Objektart.
					attributListe.Name = aaObj.GetType().Name;
					MemberNachObjektarten[objektartbezeichnung] = attributListe;
				}
				else
				{
					attributListe = MemberNachObjektarten[objektartbezeichnung];
				}

				attributListe.Add();
			}
		}
		#endregion

		public void ListeAlleNichtgeschriebenenObjekte()
		{
			
			int count = 0;

			// Each value is cast to AA_Objekt, and only those implementing
			// IAX_FM_BasisGeometrieobjekt are checked.
			foreach (AA_Objekt aaObj in Values)
			{
				if (aaObj is IAX_FM_BasisGeometrieobjekt)
				{
					IAX_FM_BasisGeometrieobjekt item1 = (IAX_FM_BasisGeometrieobjekt)aaObj;
					// A flag still false since BaueMemberlistenAuf cleared it is reported as not
					// output.
					if (!item1.HatteZugriffAufPosition)
					{
						count++;
						NAS_Utility.ReportUnbehandelteNAS_Tags("Nicht ausgegeben !" +item1.Objekt_Klassenname);
					}

				}
			}
		}
	}
}
