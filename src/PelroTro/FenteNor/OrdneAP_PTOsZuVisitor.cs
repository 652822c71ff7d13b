/*
 * Links each presentation object to the objects it presents: every non-null object in a PTO's
 * dientZurDarstellungVon relation registers that PTO, and other feature members are ignored.
 */
using System;
namespace PelroTro.FenteNor
{
	/// <summary>
	/// Ordne Darstellungsobjekte zu
	/// </summary>
	public sealed class OrdneAP_PTOsZuVisitor : IPresentationFeatureMemberVisitorInterface
	{
		#region interface implementation

		public OrdneAP_PTOsZuVisitor()
		{
		}

		public void Visit(IAP_PTO pto)
		{
			try
			{
				foreach (IAA_Objekt assoc in ((IFM_gml_Relation)pto.dientZurDarstellungVon).Objekte)
				{
					if (assoc != null)
					{
						assoc.RegisterAP_PTO(pto);
					}
				}

			}
			catch (Exception exception)
			{
				// Any failure, such as a relation not implementing IFM_gml_Relation, is printed
				// and the PTO skipped.
				System.Console.WriteLine(exception.ToString());
			}
		}

		public void Visit(IAA_Objekt featureMember)
		{
		}
		#endregion
	}
}
