
/*
 * A comment object in the feature model, whose text can be set whole or added line by line.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    ///  Beliebiger Kommentar.
    /// </summary>
    public interface IAX_Comment : IAA_Objekt,Igml_Object
    {        
        string Inhalt
        {
            set;
            get;
        }


        void AddLine(string line);
    }
}
