using System.Collections.Generic;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Dictionary einer Objektstatistik auch mit den Objektzählerprotokollen.
	/// </summary>
	public sealed class MemberListe : SortedList<string, IFilteredFeatureList>
	{ 
		/// <summary>
		/// Keys stay sorted by string order, so codes like "10" come before "9".
		/// </summary>
		public MemberListe() 
		{
		}
	}
}
