/*
 * Estimates Helmert transformation parameters from points known in both the inventory's standard
 * system and a second configured system. It shows the result in a dialog for confirmation. DoIt
 * returns true only when the user accepts with OK. TPara is set whenever a computation runs, even
 * if the dialog is declined.
 */
using System;
using System.Windows.Forms;
namespace PelroTro.FenteNor
{
    public sealed class TransformationsparameterRechner : ITransformationsparameterRechner
    {
        private IDXFAusgabeOptionen Config;
        private IAX_Bestandsdatenauszug Bestand;
        public TransformationsparameterRechner(IDXFAusgabeOptionen config,IAX_Bestandsdatenauszug bestand)
        {
            Config = config;
            Bestand = bestand;
        }
        

        #region ITransformationsparameterRechner-Member

        public ITransformationsparameter TPara { get; set; }

        public bool DoIt()
        {
            bool b = false;
            IHelmerttransformation helmert = new Helmerttransformation();
            // With no checked coordinate systems (zero or less), nothing is computed, TPara keeps
            // its old value and false is returned.
            if (Config.CheckedKoordinatensysteme > 0)
            {
                foreach (IAX_Punkte punkt in Bestand.Vermessungspunkte.Values)
	            {
                    // Points without a location in either system are skipped. The standard-system
                    // point is held in punkt1 before the second call, whose result is then read
                    // from the same AktuellerPunktort property.
                    if (punkt.SetzeErstenPunktort(Bestand.StandardKoordinatenSystem))
                    {
                        ISimplePoint punkt1 = punkt.AktuellerPunktort.Position.Point.SimplePoint;
                        if (punkt.SetzeErstenPunktort(Config.AnderesSystem))
                        {
                            helmert.AddPasspunkte(punkt1,punkt.AktuellerPunktort.Position.Point.SimplePoint);
                        }
                    }
	            }
                // The returned value is stored and shown as the kurtosis; the passed 4 is used as
                // given.
                double Kurtosis = helmert.ErmittleTransformationsparameter(4);
                AnzeigeDerTransformationsparameter infos = new AnzeigeDerTransformationsparameter();
                infos.AnzahlDerPasspunkte = helmert.ZahlDerPasspunkte;
                infos.Kurtosis = Kurtosis;
                infos.Maßstab = helmert.Maßstab;
                infos.Maßstab2 = helmert.Maßstab2;
                infos.MaximaleRestklaffeRechts = helmert.MaxRestklaffeRechts;
                TPara = helmert.Transformationsparameter;
                Console.WriteLine("TPara: A : " + TPara.A0 + " " + TPara.B0 + " ");
                Console.WriteLine("TPara: B : " + TPara.A1 + " " + TPara.B1 + " ");
                infos.MaximaleRestklaffeHoch = helmert.MaxRestklaffeHoch;
                infos.ShowDialog();
                // Only an OK close counts as acceptance; any other close returns false.
                b = (infos.DialogResult == DialogResult.OK);
            }
            return b;
        }
        #endregion
    }
}
