/*
 * Key-value attribute for a process-step description whose shared value list holds the single
 * entry Erhebung.
 */
using System.Xml;
using PelroTro.VelbeTra;
using PelroTro.FenteNor;
namespace PelroTro.FenteNor
{
	public sealed class AX_LI_ProcessStep_MitDatenerhebung_Description : FM_NAS_SchlüsselWerte
	{

		static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		// Initialisierung in C#-statischen Konstruktoren
		static AX_LI_ProcessStep_MitDatenerhebung_Description()
		{
			// Filled once by the static constructor and shared by every instance through
			// InterneListe.
			Liste = (IFM_NAS_SchlüsselWerte_WerteListe)CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("Erhebung", "Erhebung");
		}



		public AX_LI_ProcessStep_MitDatenerhebung_Description(XmlReader xmlR, string KurzBezeichnung)
			: base(xmlR, KurzBezeichnung)
		{
			this.InterneListe = Liste;
		}

		/// <summary>
		/// Starts with a key of four spaces, the same value the lineage QAG getter treats as no
		/// value.
		/// </summary>
		public AX_LI_ProcessStep_MitDatenerhebung_Description()
			: this("    ")
		{
		}

		private AX_LI_ProcessStep_MitDatenerhebung_Description(string schlüssel)
			: base(schlüssel, "AX_LI_ProcessStep_MitDatenerhebung_Description", "DES")
		{
			this.InterneListe = Liste;
		}
	}
	
}
