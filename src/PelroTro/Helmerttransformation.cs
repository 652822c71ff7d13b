/*
 * Estimates a plane coordinate transformation from matched source and target control points by
 * least squares, then applies it to further points. ErmittleTransformationsparameter reduces both
 * point sets to their centroids and builds a design matrix for one of three models: 3 is rotation
 * and shift at unit scale, 4 is similarity with scale, 6 is affine. gk_l2 solves the normal
 * equations and keeps the residuals, and HoleTransformationsParameter turns the solution into
 * A0..B2 on the shared parameter object. Transformiere needs that run first; it applies the chosen
 * model and can add inverse-distance-weighted control point residuals. The per-run arrays, ident
 * and Is_Aen are instance state shared by all these steps.
 */
using System;
using System.Collections.Generic;

namespace PelroTro {
    /// <summary>
    /// Applies only the four-parameter form: Rechts' = B0 + B1·Hoch + A1·Rechts and Hoch' = A0 +
    /// A1·Hoch − B1·Rechts, with A2 and B2 taking no part. Example: A1 = 1, B1 = 0, A0 = 10, B0 = 5
    /// maps (Rechts 100, Hoch 200) to (105, 210).
    /// </summary>
    public sealed class Transformationsparameter : ITransformationsparameter {
        public double A1 { get; set; }
        public double B1 { get; set; }
        public double A2 { get; set; }
        public double B2 { get; set; }
        public double B0 { get; set; }
        public double A0 { get; set; }
        public double Kurtosis { get; set; }
        public ISimplePoint Transformiere(ISimplePoint quelle) {
            ISimplePoint ziel = new SimplePoint();
            ziel.Rechts = B0 + B1 * quelle.Hoch + A1 * quelle.Rechts;
            ziel.Hoch = A0 + A1 * quelle.Hoch - B1 * quelle.Rechts;
            return ziel;
        }
    }

    public sealed class Helmerttransformation : IHelmerttransformation {
        #region private
        /// <summary>
        /// Source and target points, paired by index. AddPasspunkte appends to both, so they keep
        /// equal length.
        /// </summary>
        private List<ISimplePoint> Quelle;
        private List<ISimplePoint> Ziel;

        /// <summary>
        /// Source Rechts and Hoch, then target Rechts and Hoch, of each control point minus the
        /// centroid of its set. They are filled per run and read by the gk_aundl builders.
        /// </summary>
        private double[] altr;
        private double[] alth;
        private double[] neur;
        private double[] neuh;
        /// <summary>
        /// Solution vector of the last gk_l2 call. It has six slots so every model fits, and the
        /// meaning of each slot depends on the model.
        /// </summary>
        private double[] xl2;
        /// <summary>
        /// Residuals as computed minus observed, length 2·ident. Slots 0..ident−1 belong to the
        /// Hoch observations and slots ident..2·ident−1 to the Rechts observations of the same
        /// points.
        /// </summary>
        private double[] VL2;
        /// <summary>
        /// Centroids of target (Z) and source (Q) Rechts and Hoch, used to turn the
        /// centroid-reduced solution back into absolute offsets.
        /// </summary>
        private double GK_S_ZR;
        private double GK_S_ZH;
        private double GK_S_QR;
        private double GK_S_QH;
        /// <summary>
        /// Point count of the last run. Residual and point loops run to this, not to the current
        /// list length.
        /// </summary>
        private int ident;
        private double loc_mass3;
        private double loc_mass4;
        /// <summary>
        /// Model of the last run (3, 4 or 6). Transformiere picks the affine formula for 6 and the
        /// four-parameter formula for anything else.
        /// </summary>
        private int Is_Aen;
        /// <summary>
        /// Exponent of the inverse-distance weighting; 0, the initial value, or a negative value
        /// disables residual distribution in Transformiere.
        /// </summary>
        public double FaktorRestklaffenverteilung;
        #endregion

        /// <summary>
        /// The six parameter properties below read and write through this object, so replacing it
        /// changes what they return and which object HoleTransformationsParameter fills.
        /// </summary>
        public ITransformationsparameter Transformationsparameter {
            get; set;
        }
        public double A1 {
            get { return ((ITransformationsparameter)Transformationsparameter).A1; }
            set { ((ITransformationsparameter)Transformationsparameter).A1 = value; }
        }
        public double B1 {
            get { return ((ITransformationsparameter)Transformationsparameter).B1; }
            set { ((ITransformationsparameter)Transformationsparameter).B1 = value; }
        }
        public double A2 {
            get { return ((ITransformationsparameter)Transformationsparameter).A2; }
            set { ((ITransformationsparameter)Transformationsparameter).A2 = value; }
        }
        public double B2 {
            get { return ((ITransformationsparameter)Transformationsparameter).B2; }
            set { ((ITransformationsparameter)Transformationsparameter).B2 = value; }
        }
        public double B0 {
            get { return ((ITransformationsparameter)Transformationsparameter).B0; }
            set { ((ITransformationsparameter)Transformationsparameter).B0 = value; }
        }
        public double A0 {
            get { return ((ITransformationsparameter)Transformationsparameter).A0; }
            set { ((ITransformationsparameter)Transformationsparameter).A0 = value; }
        }

        private bool VM_OPT_GK = false;
        public Helmerttransformation() {
            Quelle = new List<ISimplePoint>();
            Ziel = new List<ISimplePoint>();
            FaktorRestklaffenverteilung = 0;
            Transformationsparameter = new Transformationsparameter();
        }

        /// <summary>
        /// No count or duplicate check; the pair is simply appended to both lists.
        /// </summary>
        void IHelmerttransformation.AddPasspunkte(ISimplePoint quelle, ISimplePoint ziel) {
            Quelle.Add(quelle);
            Ziel.Add(ziel);
        }

        /// <summary>
        /// Returns the kurtosis from gk_aehnl, or −1 when the first two source or target points
        /// coincide. It returns 0 when there are too few points: at least 2 for models 3 and 4, at
        /// least 3 for model 6, since &amp;&amp; binds tighter than ||. The arrays are rebuilt on
        /// every call.
        /// </summary>
        double IHelmerttransformation.ErmittleTransformationsparameter(int is_Aen) {
            double good = 0;
            gk_back();
            ident = Quelle.Count;
            gk_init(ident);
            Is_Aen = is_Aen;
            if (ident > 1 && (is_Aen == 3 || is_Aen == 4) || ident > 2 && is_Aen == 6) {
                GK_S_ZR = 0;
                GK_S_ZH = 0;
                GK_S_QR = 0;
                GK_S_QH = 0;

                // Centroids are averaged from differences to the first point, which keeps the
                // summands small for large coordinates. Example: Rechts 1000, 1002, 1004 give
                // differences 0, 2, 4, sum 6, /3 = 2, plus 1000 = 1002.
                double zr1 = Ziel[0].Rechts;
                double zh1 = Ziel[0].Hoch;
                double qr1 = Quelle[0].Rechts;
                double qh1 = Quelle[0].Hoch;

                for (int i = 0; i <= ident - 1; i++) {
                    GK_S_ZR += Ziel[i].Rechts - zr1;
                    GK_S_ZH += Ziel[i].Hoch - zh1;
                    GK_S_QR += Quelle[i].Rechts - qr1;
                    GK_S_QH += Quelle[i].Hoch - qh1;
                }

                GK_S_ZR = GK_S_ZR / ident + zr1;
                GK_S_ZH = GK_S_ZH / ident + zh1;
                GK_S_QR = GK_S_QR / ident + qr1;
                GK_S_QH = GK_S_QH / ident + qh1;

                // After reduction to the centroids, the shift columns are orthogonal to the others
                // and their right-hand sides sum to zero. The adjusted shifts therefore come out
                // zero up to rounding, which lets HoleTransformationsParameter build A0 and B0
                // from the centroids alone.
                for (int i = 0; i <= ident - 1; i++) {
                    neur[i] = Ziel[i].Rechts - GK_S_ZR;
                    neuh[i] = Ziel[i].Hoch - GK_S_ZH;
                    altr[i] = Quelle[i].Rechts - GK_S_QR;
                    alth[i] = Quelle[i].Hoch - GK_S_QH;
                }

                good = gk_aehnl(ident, Is_Aen, VM_OPT_GK);
            }
            // Runs even when no adjustment took place; it then reads the zero-filled xl2 from
            // gk_init.
            HoleTransformationsParameter();
            return good;
        }

        /// <summary>
        /// Writes into point instead of returning a new one. All inputs are read before point is
        /// written, so quelle and point may be the same object.
        /// </summary>
        void IHelmerttransformation.Transformiere(ISimplePoint quelle, ISimplePoint point) {
            double restklaffeRechts = 0;
            double restklaffeHoch = 0;
            double zielRechts = Is_Aen == 6 ? B0 + A2 * quelle.Hoch + B2 * quelle.Rechts : B0 + B1 * quelle.Hoch + A1 * quelle.Rechts;
            double zielHoch = Is_Aen == 6 ? A0 + A1 * quelle.Hoch + B1 * quelle.Rechts : A0 + A1 * quelle.Hoch - B1 * quelle.Rechts;

            // Residuals are observed minus computed, so adding them pulls the result toward the
            // targets. A source point lying exactly on a control point receives that point's full
            // residual.
            if (FaktorRestklaffenverteilung > 0) {
                ErmittleRestklaffen(quelle.Rechts, quelle.Hoch, ref restklaffeRechts, ref restklaffeHoch);
                zielRechts += restklaffeRechts;
                zielHoch += restklaffeHoch;
            }
            point.Rechts = zielRechts;
            point.Hoch = zielHoch;
        }
        /// <summary>
        /// Largest absolute Rechts residual, taken from the upper half of VL2. It is 0 before any
        /// run, since ident is then 0.
        /// </summary>
        double IHelmerttransformation.MaxRestklaffeRechts {
            get {
                int i;
                double rTemp = 0;
                for (i = ident; i <= ident + ident - 1; i++) {
                    double temp1 = Math.Abs(VL2[i]);
                    if (temp1 > rTemp) {
                        rTemp = temp1;
                    }
                }
                return rTemp;
            }
        }

        /// <summary>
        /// Largest absolute Hoch residual, taken from the lower half of VL2.
        /// </summary>
        double IHelmerttransformation.MaxRestklaffeHoch {
            get {
                int i;
                double rTemp = 0;
                for (i = 0; i <= ident - 1; i++) {
                    double temp1 = Math.Abs((double)VL2[i]);
                    if (temp1 > rTemp) {
                        rTemp = temp1;
                    }
                }
                return rTemp;
            }
        }

        /// <summary>
        /// About 1 for model 3, since the coefficients are cos and sin. For model 4 it is the
        /// similarity scale; for model 6 it is the length of (A1, A2), the image of a unit step in
        /// Hoch.
        /// </summary>
        double IHelmerttransformation.Maßstab {
            get { return loc_mass3; }
        }
        /// <summary>
        /// Set only for model 6, as the length of (B1, B2), the image of a unit step in Rechts.
        /// Other models leave the earlier value.
        /// </summary>
        double IHelmerttransformation.Maßstab2 {
            get { return loc_mass4; }
        }
        int IHelmerttransformation.ZahlDerPasspunkte {
            get { return ident; }
        }
        #region Subs

        /// <summary>
        /// Weights each control point's residual by 1/s^p, with s the source distance and p =
        /// FaktorRestklaffenverteilung; nenner2 collects the weighted Hoch residuals. Example: p =
        /// 2, distances 1 and 2, Rechts residuals 0.04 and 0.01. The weights are 1 and 0.25, so
        /// (0.04 + 0.0025) / 1.25 = 0.034.
        /// </summary>
        private void ErmittleRestklaffen(double ra, double ha, ref double vr, ref double vh) {
            int i;

            double s1, s2;
            double zaehler = 0, nenner = 0, nenner2 = 0;
            for (i = 0; i <= ident - 1; i++) {
                s1 = Math.Sqrt(Math.Pow(ra - Quelle[i].Rechts, 2) + Math.Pow(ha - Quelle[i].Hoch, 2));
                if (s1 > 0) {
                    s2 = 1 / Math.Pow(s1, FaktorRestklaffenverteilung);
                    nenner += s2;
                    zaehler += s2 * Get_RestklaffeRechts(i);
                    nenner2 += s2 * Get_RestklaffeHoch(i);
                } else {
                    nenner = 1;
                    zaehler = Get_RestklaffeRechts(i);
                    nenner2 = Get_RestklaffeHoch(i);
                    break;
                }
            }
            if (nenner != 0) {
                vr = zaehler / nenner;
                vh = nenner2 / nenner;
            } else {
                vr = vh = 0;
            }
        }

        /// <summary>
        /// Drops the previous run's arrays; gk_init reallocates them at the new size.
        /// </summary>
        private bool gk_back() {
            altr = null;
            alth = null;
            neur = null;
            neuh = null;
            xl2 = null;
            VL2 = null;
            return true;
        }

        /// <summary>
        /// xl2 always has six slots, the most unknowns any model uses. VL2 holds one Hoch and one
        /// Rechts residual per point.
        /// </summary>
        private void gk_init(int ident) {
            altr = new double[ident];
            alth = new double[ident];
            neur = new double[ident];
            neuh = new double[ident];
            xl2 = new double[6];
            VL2 = new double[ident * 2];
        }

        /// <summary>
        /// Linearised design for model 3 around the angle whose cos and sin are in xl2[2] and
        /// xl2[3], with the scale fixed at 1. The unknowns are the Hoch shift, the Rechts shift and
        /// the angle correction. a[2][i] and a[2][j] are the derivatives of rotated Hoch and Rechts
        /// with respect to the angle. Since a[2][j] equals rotated Hoch and −a[2][i] equals rotated
        /// Rechts, b becomes observed minus computed.
        /// </summary>
        private void gk_aundl3(double[][] a, double sralt, double shalt, double srneu,
                               double shneu, double[] b, int ident, double[] xl2) {
            // in->sr = alt.sr, alt.sh, neu.sr, neu.sh, xl2
            // out-> a, b
            int i;
            for (i = 0; i <= ident - 1; i++) {
                int j = i + ident;
                a[0][i] = 1;
                a[0][j] = 0;
                a[1][i] = 0;
                a[1][j] = 1;
                a[2][i] = -(xl2[3] * alth[i] + xl2[2] * altr[i]);
                a[2][j] = xl2[2] * alth[i] - xl2[3] * altr[i];
                a[3][j] = 0;
                a[3][i] = 0;
                a[4][i] = 0;
                a[4][j] = 0;
                a[5][i] = 0;
                a[5][j] = 0;
                b[i] = neuh[i] - shneu - a[2][j];
                b[j] = neur[i] - srneu + a[2][i];
            }
        }

        /// <summary>
        /// The design is stored per unknown, so a[k][obs] holds unknown k's coefficient: obs i is
        /// point i's Hoch and j = i + ident its Rechts. The model is Hoch = x0 + x2·alth − x3·altr
        /// and Rechts = x1 + x2·altr + x3·alth, so x2 and x3 become A1 and B1. The offset arguments
        /// are 0 because the coordinates are already reduced.
        /// </summary>
        private void gk_aundl4(double[][] a, double sralt, double shalt, double srneu,
                               double shneu, double[] b, int ident) {
            int i;

            for (i = 0; i <= ident - 1; i++) {
                int j = i + ident;
                a[0][i] = 1;
                a[0][j] = 0;
                a[1][i] = 0;
                a[1][j] = 1;
                a[2][i] = alth[i] - shalt;
                a[2][j] = altr[i] - sralt;
                a[3][i] = sralt - altr[i];
                a[3][j] = a[2][i];
                a[4][i] = 0;
                a[4][j] = 0;
                a[5][i] = 0;
                a[5][j] = 0;
                b[i] = neuh[i] - shneu;
                b[j] = neur[i] - srneu;
            }
        }

        /// <summary>
        /// Six independent unknowns: Hoch = x0 + x1·alth + x2·altr and Rechts = x3 + x4·alth +
        /// x5·altr. HoleTransformationsParameter maps x1, x2, x4 and x5 to A1, B1, A2 and B2.
        /// </summary>
        private void gk_aundl6(double[][] a, double sralt, double shalt, double srneu,
                               double shneu, double[] b, int ident) {
            int i;
            for (i = 0; i <= ident - 1; i++) {
                int j = i + ident;
                a[0][i] = 1;
                a[0][j] = 0;
                a[1][i] = alth[i] - shalt;
                a[1][j] = 0;
                a[2][i] = altr[i] - sralt;
                a[2][j] = 0;
                a[3][i] = 0;
                a[3][j] = 1;
                a[4][i] = 0;
                a[4][j] = alth[i] - shalt;
                a[5][i] = 0;
                a[5][j] = altr[i] - sralt;
                b[i] = neuh[i] - shneu;
                b[j] = neur[i] - srneu;
            }
        }

        /// <summary>
        /// Solves the chosen model on the reduced coordinates and returns the residual kurtosis.
        /// ra, ha, sr and sh start at 0, so the offsets passed to the builders vanish.
        /// </summary>
        private double gk_aehnl(
                   int ident,
                   int xPARAM,
                   bool soll_opt) {
            // in: alt.rechts, alt.hoch, neu.rechts, neu.hoch,ident, param(xPARAM)
            // out: out.quasi, out.quasi2, neu.hoch, param
            int ix1;
            double kurtosis;
            int n_fun;
            double ra, ha, sr, sh;
            ra = ha = 0;
            double temp1;
            double phi;
            sr = sh = 0;
            double[][] a = new double[6][];
            for (ix1 = 0; ix1 <= 5; ix1++) {
                a[ix1] = new double[2 * ident];
            }
            double[] b = new double[2 * ident];
            bool goOn = true;

            if (xPARAM == 3 || xPARAM == 4) {
                // passpunkt auflösung

                gk_aundl4(a, ra, ha, sr, sh, b, ident);
                // Coinciding first points leave no baseline for rotation and scale. The run is
                // abandoned with −1 even if further points exist.
                if ((altr[0] == altr[1] && alth[0] == alth[1]) || (neur[0] == neur[1] && neuh[0] == neuh[1])) {
                    goOn = false;
                }
            }
            if (xPARAM == 6) {
                gk_aundl6(a, ra, ha, sr, sh, b, ident);
            }
            if (goOn) {
                n_fun = 0;
                // Model 3 first solves the four-unknown similarity to obtain a starting angle, so
                // nfun is 4 there too.
                if (xPARAM == 3) {
                    n_fun = 1;
                }
                gk_l2(ident, xPARAM + n_fun, a, b);
                kurtosis = gk_kurt(ident);
                if (xPARAM == 3) {
                    temp1 = Math.Sqrt(xl2[2] * xl2[2] + xl2[3] * xl2[3]);
                    // If the fitted scale differs from 1 by more than 1e-10, one linearised step
                    // fixes the scale at 1. The angle comes from the similarity fit, the
                    // three-unknown system yields shift and angle corrections, and cos and sin of
                    // the corrected angle replace the coefficients.
                    if (Math.Abs(1.0d - temp1) > 0.0000000001d) {
                        phi = Math.Atan2(xl2[3], xl2[2]);
                        sh = xl2[0];

                        sr = xl2[1];
                        xl2[2] = Math.Cos(phi);
                        xl2[3] = Math.Sin(phi);
                        gk_aundl3(a, ra, ha, sr, sh, b, ident, xl2);
                        gk_l2(ident, xPARAM, a, b);
                        kurtosis = gk_kurt(ident);
                        xl2[0] = sh + xl2[0];
                        xl2[1] = sr + xl2[1];
                        phi = phi + xl2[2];
                        xl2[2] = Math.Cos(phi);
                        xl2[3] = Math.Sin(phi);
                    }
                }
                // With ra, ha, sr and sh all 0, this branch and the next leave the shifts
                // unchanged.
                if (xPARAM == 4) {
                    xl2[0] = sh - (xl2[2] * ha) + xl2[3] * ra + xl2[0];
                    xl2[1] = sr - xl2[3] * ha - xl2[2] * ra + xl2[1];
                }
                if (xPARAM == 6) {
                    xl2[0] = sh - (xl2[1] * ha) - (xl2[2] * ra) + xl2[0];
                    xl2[3] = sr - (xl2[4] * ha) - (xl2[5] * ra) + xl2[3];
                }
            } else {
                kurtosis = -1.0d;
            }
            return kurtosis;
        }

        /// <summary>
        /// Reads the reduced coordinate arrays and writes xl2 and VL2. It therefore needs a prior
        /// ErmittleTransformationsparameter and does not update the A and B parameters.
        /// </summary>
        public double gk_aehn(int ident, int xPARAM, bool soll_opt) {
            // Oeffentlich zugänglicher Ähnlichkeitsteil
            double kurtosis = gk_aehnl(ident, xPARAM, soll_opt);
            return kurtosis;
        }

        /// <summary>
        /// Normal equations: h = AᵀA (n×n) is inverted in place, bh = Aᵀb, xl2 = h⁻¹·bh, and VL2 =
        /// A·xl2 − b. bh has six slots, so nfun must not exceed 6.
        /// </summary>
        private void gk_l2(int ident, int nfun, double[][] a, double[] b) {
            int i, j, k;
            int mdim;
            int n, k1;
            double[][] h;
            double[] bh = new double[6];
            mdim = ident + ident;
            n = nfun;
            h = new double[n][];
            for (k1 = 0; k1 <= (n - 1); k1++) {
                h[k1] = new double[n];
            }
            for (k = 0; k <= (n - 1); k++) {
                for (k1 = 0; k1 <= (n - 1); k1++) {
                    h[k][k1] = 0.0d;
                    for (i = 0; i <= (mdim - 1); i++) {
                        h[k][k1] = h[k][k1] + ((a[k][i]) * (double)a[k1][i]);
                    }
                }
            }
            gk_inv(h, n);
            for (k = 0; k <= (n - 1); k++) {
                bh[k] = 0.0d;
                for (j = 0; j <= (mdim - 1); j++) {
                    bh[k] = bh[k] + ((a[k][j]) * (double)b[j]);
                }
            }
            for (k = 0; k <= (n - 1); k++) {
                xl2[k] = 0.0d;
                for (j = 0; j <= (n - 1); j++) {
                    xl2[k] = xl2[k] + ((h[k][j]) * (double)bh[j]);
                }
            }
            for (k = 0; k <= (mdim - 1); k++) {
                VL2[k] = 0.0d;
                for (j = 0; j <= (n - 1); j++) {
                    VL2[k] = VL2[k] + ((a[j][k]) * (double)xl2[j]);
                }
                VL2[k] = VL2[k] - b[k];
            }
        }

        /// <summary>
        /// Mean fourth power over squared mean square of all 2·ident residuals. Residuals of equal
        /// size give 1, and (1, −1, 0, 0) give 0.5 / 0.5² = 2. All-zero residuals, as from an exact
        /// fit, also return 2.
        /// </summary>
        private double gk_kurt(int IDENT) {
            /*
            IDENT: Dimension
            out: Quotient
            */
            double v1sqsum = 0, v2sqsum = 0;
            int i;
            double temp1;
            for (i = 0; i <= (IDENT * 2 - 1); i++) {
                temp1 = VL2[i] * VL2[i];
                v1sqsum += temp1;
                v2sqsum += temp1 * temp1;
            }
            v1sqsum = v1sqsum / (IDENT * 2);
            v2sqsum = v2sqsum / (IDENT * 2);
            double gk_kurt_ret;
            if (v1sqsum == 0.0d) {
                gk_kurt_ret = 2.0d;
            } else {
                gk_kurt_ret = v2sqsum / (v1sqsum * v1sqsum);
            }
            return gk_kurt_ret;
        }

        /// <summary>
        /// In-place Gauss-Jordan inversion by exchange steps, pivoting on each diagonal in order
        /// without row swaps. Every pivot must be nonzero, which holds for the positive-definite
        /// normal matrices of non-degenerate points. Example: the 1×1 matrix [4] becomes [0.25].
        /// </summary>
        private void gk_inv(double[][] AO, int N) {
            int I;
            int j;
            for (I = 0; I <= N - 1; I++) {
                AO[I][I] = 1.0D / AO[I][I];
                for (j = 0; j <= N - 1; j++) {
                    if (j != I) {
                        AO[I][j] = AO[I][j] * -1.0D * AO[I][I];
                    }
                }
                for (int k = 0; k <= N - 1; k++) {
                    if (k != I) {
                        for (j = 0; j <= N - 1; j++) {
                            if (j != I) {
                                AO[k][j] = AO[k][j] + AO[I][j] * AO[k][I];
                            }
                        }
                    }
                }
                for (int k = 0; k <= N - 1; k++) {
                    if (k != I) {
                        AO[k][I] = AO[k][I] * AO[I][I];
                    }
                }
            }
        }

        /// <summary>
        /// VL2 is computed minus observed, so the sign flip gives observed minus computed for the
        /// Rechts half.
        /// </summary>
        private double Get_RestklaffeRechts(int i) {
            // Vorzeichen dreht sich um
            return 0 - VL2[(int)i + (int)ident];
        }

        private double Get_RestklaffeHoch(int i) {
            // Vorzeichen dreht sich um
            return 0 - VL2[(int)i];
        }

        /// <summary>
        /// Substituting Hoch − QH and Rechts − QR into the four-parameter form and adding the
        /// target centroid gives A0 = ZH − A1·QH + B1·QR and B0 = ZR − B1·QH − A1·QR. Models 3 and
        /// 4 share this mapping.
        /// </summary>
        private void HoleTransformationsParameter() {
            // Holt die Rechenergebnisse in die richtigen Variablen
            if (Is_Aen == 3) {
                A1 = xl2[2];
                B1 = xl2[3];
                A0 = (GK_S_ZH - A1 * GK_S_QH) + B1 * GK_S_QR;
                B0 = (GK_S_ZR - B1 * GK_S_QH) - A1 * GK_S_QR;
            }
            if (Is_Aen == 4) {
                A1 = xl2[2];
                B1 = xl2[3];
                A0 = (GK_S_ZH - A1 * GK_S_QH) + B1 * GK_S_QR;
                B0 = (GK_S_ZR - B1 * GK_S_QH) - A1 * GK_S_QR;
            }
            // Affine slots: xl2[1] and xl2[2] are the Hoch equation's coefficients, xl2[4] and
            // xl2[5] the Rechts equation's.
            if (Is_Aen == 6) {
                A1 = xl2[1];
                B1 = xl2[2];
                A2 = xl2[4];
                B2 = xl2[5];
                B0 = (GK_S_ZR - A2 * GK_S_QH) - B2 * GK_S_QR;
                A0 = (GK_S_ZH - A1 * GK_S_QH) - B1 * GK_S_QR;
            }
            if (Is_Aen < 6) {
                loc_mass3 = Math.Sqrt(Math.Pow(A1, 2) + Math.Pow(B1, 2));
            }
            if (Is_Aen == 6) {
                loc_mass3 = Math.Sqrt(Math.Pow(A1, 2) + Math.Pow(A2, 2));
                loc_mass4 = Math.Sqrt(Math.Pow(B1, 2) + Math.Pow(B2, 2));
            }
        }
        #endregion
    }
}
