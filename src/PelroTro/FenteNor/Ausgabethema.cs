namespace PelroTro.FenteNor
	{
	/// <summary>
	/// The theme of a DXF output: which object types are drawn. It takes the object groups and the point switch
	/// of the options and asks the library's read filter, which knows the object types of each group, whether an
	/// object's type belongs to them; presentation objects always do.
	/// </summary>
	public sealed class Ausgabethema
		{
		private IBestandEinleseFilter Filter;

		public Ausgabethema(IDXFAusgabeOptionen config)
			{
			Filter = new BestandEinleseFilter();
			// WithPoints first: the groups add their point types only when it is already set.
			Filter.WithPoints = config.Vermessungspunkte;
			Filter.Gruppe1_Flurstuecke = config.Gruppe1_Flurstuecke;
			Filter.Gruppe2_Eigentümerangaben = config.Gruppe2_Eigentümerangaben;
			Filter.Gruppe3_Gebaeude = config.Gruppe3_Gebaeude;
			Filter.Gruppe4_TatsNutzungen = config.Gruppe4_TatsNutzungen;
			Filter.Gruppe5_Bauwerke = config.Gruppe5_Bauwerke;
			Filter.Gruppe6_Relief = config.Gruppe6_Relief;
			Filter.Gruppe7_GesFestlegungen = config.Gruppe7_GesFestlegungen;
			Filter.Gruppe9_Migrationsobjekte = config.Gruppe9_Migrationsobjekte;
			}

		public bool IstAuszugeben(IAA_Objekt objekt)
			{
			return Filter.IsObjektArtInList(objekt.Objekt_Klassenname);
			}
		}
	}
