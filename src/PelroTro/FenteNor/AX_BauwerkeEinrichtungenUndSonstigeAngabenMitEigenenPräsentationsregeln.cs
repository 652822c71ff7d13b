/*
 * Abstract intermediate class that adds no members. Its constructors only pass leer on to
 * AX_BauwerkeEinrichtungenUndSonstigeAngaben, and the parameterless one passes true.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public abstract class AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln :
                                                                                AX_BauwerkeEinrichtungenUndSonstigeAngaben
    {
        public AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln() : this(true)
        {
        }

        public AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln(bool leer) : base(leer)
        {
        }
    }
}
