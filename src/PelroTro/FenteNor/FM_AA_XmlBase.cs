/*
 * Abstract base over gml_Object that adds one static AusgabeArt setting shared across all
 * subclasses.
 */
namespace PelroTro.FenteNor
{
  public abstract class FM_AA_XmlBase : VelbeTra.gml_Object
  {
    public static AA_ObjektAusgabeArt AusgabeArt { get; set; }

    protected FM_AA_XmlBase()
    { }
  }
}
