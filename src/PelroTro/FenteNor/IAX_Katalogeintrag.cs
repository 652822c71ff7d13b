/*
 * A catalog entry with a settable total key and name, plus a read-only list of administrative
 * function key values.
 */
namespace PelroTro.FenteNor
{
    public interface IAX_Katalogeintrag
    {
        string GesamtSchlüssel
        {
            get;
            set;
        }


        string Name
        {
            get;
            set;
        }


        IListeFM_NAS_SchlüsselWerte AdministrativeFunktion
        {
            get;
        }
    }
}
