namespace PelroTro.FenteNor
{
    /// <summary>
    /// Sonstiges Bauwerk oder sonstige Einrichtung, die nicht Gebäude oder Sportanlage sind.
    /// </summary>
    /// <remarks>
    /// <list type="ol">
    /// <item>
    /// <term>bauwerksfunktion - bauwerksfunktion AX_SonstigesBauwerkOderSonstigeEinrichtung.bauwerksfunktion 1000 : TurmFernmeldewesen 1500 : TurmFernsehfunk 1510 : AsbestPropangastankBehaelter 1511 : GasometerZylinder 2000 : TurmKuehl 2100 : SonstigerTurm 2200 : Leuchtturm 2300 : SendeEmpfangsanlageRundfunk 2303 : SchornsteinHoehe20m 2350 : SchornsteinHoehenunterschied20m 2400 : SchornsteinHoehe50m 2450 : SchleppgasfackelHoehe50m 2500 : Fernsehsendeturm 2501 : SchornsteinHoehe150m 2550 : SchornsteinHoehenunterschied100m 2600 : SchornsteinHoehe250m 2650 : SchleppgasfackelHoehe250m 2700 : SchornsteinHoehenunterschied200m 9998 : Sonstiges 9999 : unbekannt</term>
    /// </item>
    /// </list>
    /// </remarks>
    public interface IAX_SonstigesBauwerkOderSonstigeEinrichtung : IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Function of the structure, coded as key values.
        /// </summary>
        IFM_NAS_SchlüsselWerte bauwerksfunktion {
            get;
        }


        /// <summary>
        /// Proper name.
        /// </summary>
        IFM_NAS_StringAttribut name {
            get;
        }
    }
}
