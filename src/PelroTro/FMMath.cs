/*
 * Numeric helpers for plane geometry and rounding: lenient string-to-number parsing, direction
 * normalisation in gon (400 per turn), radians and degrees, midpoint rounding to positive or
 * negative decimal places, and intersections of two lines or two circles. Double rounding goes
 * through decimal when |decimals| is at most 28 and through a scaled double path otherwise.
 * VM_GSMOD2 turns segments into gon directions and feeds the direction-based VM_GSMOD, then flags
 * whether the point lies beyond either segment. Validating methods build an exception first and
 * raise it through ThrowException at the end.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace PelroTro { 
	public static class FMMath {
		/// <summary>
		/// Tolerance table for EqualsPrecision, filled by the static constructor: index n holds
		/// 10^-n, so valid indices run 0 to 11.
		/// </summary>
		public static double[] Digits { get; set; }
		public static System.Globalization.CultureInfo USCultureInfo { get; set; }
		public static System.Globalization.NumberFormatInfo USNumberFormat { get; set; }
		static FMMath() {
			Digits = new double[12];
			Digits[0] = 1.0e0;
			Digits[1] = 1.0e-1;
			Digits[2] = 1.0e-2;
			Digits[3] = 1.0e-3;
			Digits[4] = 1.0e-4;
			Digits[5] = 1.0e-5;
			Digits[6] = 1.0e-6;
			Digits[7] = 1.0e-7;
			Digits[8] = 1.0e-8;
			Digits[9] = 1.0e-9;
			Digits[10] = 1.0e-10;
			Digits[11] = 1.0e-11;
			// The en-US number format makes fVal and iVal read '.' as the decimal separator
			// whatever the current thread culture is.
			USCultureInfo = new System.Globalization.CultureInfo("en-US");
			USNumberFormat = USCultureInfo.NumberFormat;
		}

		/// <summary>
		/// Lets a method compute its result and an optional exception on one path and throw at a
		/// single point; null means no error.
		/// </summary>
		public static void ThrowException(Exception exception) {
			if (exception != null) {
				throw exception;
			}
		}
		/// <summary>
		/// Lenient parse: spaces are dropped, the text is cut at the first character that cannot
		/// continue a number, and unparsable text yields 0. Example: " 12.5kg" becomes "12.5" and
		/// 12.5, "abc" becomes "" and 0. A null string throws from the foreach in the filter.
		/// </summary>
		static public double fVal(this string sWert) {
			// Konvertiert einen String in eine Fließkommazahl

			double dZ = 0;
			sWert = EleminateTrailingNonnumericCharsReal(sWert);

			NumberStyles style;
			// Float would accept an exponent, but the filter has already stopped at 'e', so "1e5"
			// is read as "1" and gives 1.
			style = System.Globalization.NumberStyles.Float;
			// The TryParse result is not checked; on failure dZ is set to 0.
			Double.TryParse(sWert, style, USNumberFormat, out dZ);

			return dZ;
		}
		/// <summary>
		/// Keeps digits, at most one '.', and '-' only as the first kept character; a second '.' or
		/// any other character ends the scan. Example: "- 3.2.1" gives "-3.2", "4-2" gives "4".
		/// </summary>
		private static string EleminateTrailingNonnumericCharsReal(string input) {
			// entfernt Leerzeichen und schneidet ab dem ersten nichtnumerischen Zeichen ab
			// beachtet werden: Punkt und Minuszeichen

			StringBuilder out_str = new StringBuilder();
			bool bStart = true; // Zeichen am Anfang
			bool bPunkt = false;
			foreach (Char c in input) {
				if (c == ' ') {
					continue;
				}
				if (char.IsDigit(c) || c == '.' || c == '-') {
					if (c == '.') {
						if (bPunkt) {
							break;
						}
						else {
							bPunkt = true;
						}
					}
					if (c == '-' && bStart == false) {
						break;
					}
					out_str.Append(c);
				}
				else {
					break;
				}
				// Skipped spaces never reach this line, so a '-' after leading spaces still counts
				// as the first character.
				bStart = false;
			}
			return out_str.ToString();
		}
		static public double rVal(this string sWert) {


			return fVal(sWert);
		}
		/// <summary>
		/// Same lenient scheme as fVal without a decimal point: "12.7" is cut to "12" and yields 12
		/// by truncation, while a lone "-" or a value outside the Int32 range fails TryParse and
		/// yields 0.
		/// </summary>
		static public int iVal(this string sWert) {
			// Konvertiert einen String in eine ganze Zahl

			int ganzzahl = 0;

			sWert = EleminateTrailingNonnumericCharsInt(sWert);

			NumberStyles style;
			style = NumberStyles.Integer;
			Int32.TryParse(sWert, style, USNumberFormat, out ganzzahl);

			return ganzzahl;
		}
		/// <summary>
		/// Same filter as the real-number version without the '.' rule, so a '.' ends the scan like
		/// any letter.
		/// </summary>
		private static string EleminateTrailingNonnumericCharsInt(string input) {
			// entfernt Leerzeichen und schneidet ab dem ersten nichtnumerischen Zeichen ab
			// beachtet werden: Minuszeichen

			System.Text.StringBuilder out_str = new StringBuilder();
			bool bStart = true; // Zeichen am Anfang
			foreach (Char c in input) {
				if (c == ' ') {
					continue;
				}
				if (char.IsDigit(c) || c == '-') {
					if (c == '-' && bStart == false) {
						break;
					}
					out_str.Append(c);
				}
				else {
					break;
				}
				bStart = false;
			}
			return out_str.ToString();
		}

		/// <summary>
		/// Polar angle of (dx, dy) in radians within [0, 2π), counterclockwise from the positive dx
		/// axis, built from atan of |dy/dx| and the quadrant. Example: dx = -1, dy = 1 gives dr =
		/// π/4 in the upper-left branch, so 3π/4. Both zero fall into the vertical branch and give
		/// 1.5π.
		/// </summary>
		static public double T_ATAN2(double dx, double dy) {
			double gr;

			if (dx != 0.0) // beliebige Richtung
			{
				if (dy != 0.0) {
					double dr = System.Math.Atan(System.Math.Abs(dy / dx));
					if (dy > 0.0) {
						if (dx > 0.0)     // oben rechts
						{
							gr = dr;
						}
						else            // oben links
						{
							gr = Math.PI - dr;
						}
					}
					else {
						if (dx > 0.0)     // unten rechts
						{
							gr = 2 * Math.PI - dr;
						}
						else            // unten links
						{
							gr = dr + Math.PI;
						}
					}
				}
				else             // waagerecht
				{
					if (dx > 0.0) {
						gr = 0.0;
					}
					else
						gr = Math.PI;
				}
			}
			else   // senkr."
			{
				if (dy > 0.0) {
					gr = Math.PI / 2.0;
				}
				else
					gr = 1.5 * Math.PI;
			}
			return gr;
		}


		/// <summary>
		/// Gon to radians: the value is first reduced by T_To44 into (-400, 400), then multiplied
		/// by π/200. Example: 100 gives π/2, 500 becomes 100 and also gives π/2.
		/// </summary>
		static public double T_GrRad(double grad) {
			grad = T_To44(grad) * Math.PI * 0.005;
			return grad;
		}

		/// <summary>
		/// Normalises to [0, 400) by repeated ±400 steps, so the loop count grows with the
		/// magnitude: -50 gives 350, 830 gives 30. NaN fails both comparisons and is returned
		/// unchanged.
		/// </summary>
		static public double T_ADJRi(this double value) {
			while (true) {
				if (value < 0.0) {
					value = value + 400;
				}
				else {
					if (value >= 400.0) {
						value = value - 400.0;
					}
					else {
						break;
					}
				}
			}
			return value;
		}
		/// <summary>
		/// Same stepping as T_ADJRi with a period of 2π, giving a result in [0, 2π).
		/// </summary>
		static public double T_ADJRiPi(this double value) {
			while (true) {
				if (value < 0.0) {
					value = value + 2 * Math.PI;
				}
				else {
					if (value >= 2 * Math.PI) {
						value = value - 2 * Math.PI;
					}
					else {
						break;
					}
				}
			}
			return value;
		}
		/// <summary>
		/// Same stepping with a period of 360, giving a result in [0, 360).
		/// </summary>
		static public double T_ADJRi3(this double value) {
			while (true) {
				if (value < 0.0) {
					value = value + 360.0;
				}
				else {
					if (value >= 360.0) {
						value = value - 360.0;
					}
					else {
						break;
					}
				}
			}
			return value;
		}
		/// <summary>
		/// Radians to gon normalised into [0, 400): -π/2 becomes -100 and then 300.
		/// </summary>
		static public double T_RadGr(this double radian) {
			radian *= 200.0 / Math.PI;
			return radian.T_ADJRi();
		}
		/// <summary>
		/// Mirrors the direction about 100 gon, normalises it and converts it to degrees with 0.9
		/// per gon: 0 gives 90, 150 gives 350 gon and then 315.
		/// </summary>
		static public double T_RiACAD(this double wi) {
			// acadrichtung umsetzen
			return (100.0 - wi).T_ADJRi() * 0.9;
		}
		/// <summary>
		/// Difference of the two normalised directions, reduced by 200 once when above 200, so the
		/// result lies in [0, 200] and ignores line orientation. Example: 10 and 390 give 380 and
		/// then 180.
		/// </summary>
		static public double T_DiffRi(double r1, double r2) {
			double rück;
			double r_1 = T_ADJRi(r1);
			double r_2 = T_ADJRi(r2);
			// Schnittwinkel
			rück = iifR((r_2 > r_1), r_2 - r_1, r_1 - r_2);
			rück = iifR((rück > 200), rück - 200, rück);
			return rück;
		}
		/// <summary>
		/// Both candidate values are evaluated before the choice, unlike the ?: operator.
		/// </summary>
		private static double iifR(bool bed, double rück1, double rück2) {
			if (bed) {
				return rück1;
			}
			else {
				return rück2;
			}
		}



		/// <summary>
		/// Normalises to [-200, 200): 250 gives -150, 200 gives -200, and -200 stays.
		/// </summary>
		public static double T_TO22(this double winkel) {

			while (true) {
				if (winkel < -200.0) {
					winkel = winkel + 400.0;
				}
				else {
					if (winkel >= 200.0) {
						winkel = winkel - 400.0;
					}
					else {
						break;
					}
				}
			}
			return winkel;
		}

		/// <summary>
		/// Reduces into (-400, 400) and keeps the sign: -400 and 400 both give 0, -450 gives -50.
		/// </summary>
		public static double T_To44(this double value) {
			while (true) {
				if (value <= -400 ) {
					value = value + 400;
				}
				else {
					if (value >= 400.0) {
						value = value - 400.0;
					}
					else {
						break;
					}
				}
			}
			return value;
		}

		public static double VM_Rnd(this double value, int decimals) {
			return FMMath.VM_Round(value, decimals, MidpointRounding.AwayFromZero);
		}

		/// <summary>
		/// Overloads without a mode round halves to even, while VM_Rnd and the two-argument
		/// ExtendedRound round them away from zero.
		/// </summary>
		public static double VM_Round(this double value) {
			return FMMath.VM_Round(value, 0, MidpointRounding.ToEven);
		}
		public static double VM_Round(this double value, int decimals) {
			return FMMath.VM_Round(value, decimals, MidpointRounding.ToEven);
		}
		public static double VM_Round(this double value, MidpointRounding mode) {
			return FMMath.VM_Round(value, 0, mode);
		}

		/// <summary>
		/// Within ±28 decimals the value is rounded as decimal, whose 15-digit conversion holds
		/// 2.675 exactly, so VM_Rnd(2.675, 2) gives 2.68. The decimal cast throws OverflowException
		/// for NaN, infinities and magnitudes beyond the decimal range.
		/// </summary>
		public static double VM_Round(this double value, int decimals, MidpointRounding mode) {
			if (Math.Abs(decimals) > 28) {
				return FMMath.ExtendedRound(value, decimals, mode);
			}
			else {
				return (double)FMMath.VM_Round((decimal)value, decimals, mode);
			}
		}
		public static double ExtendedRound(this double value, int decimals) {
			return FMMath.ExtendedRound(value, decimals, MidpointRounding.AwayFromZero);
		}
		/// <summary>
		/// Scales |value| by 10^decimals, rounds to an integer and scales back, restoring the sign
		/// last so AwayFromZero stays symmetric. Example: -1234.5 with decimals -2 gives 12.345,
		/// then truncate(12.845) = 12, then 1200 and -1200. The bounds keep Math.Pow(10, decimals)
		/// finite and nonzero.
		/// </summary>
		public static double ExtendedRound(this double value, int decimals, MidpointRounding mode) {
			if (decimals < -323) {
				throw new OverflowException("Decimals must not be < -323");
			}
			if (decimals > 308) {
				throw new OverflowException("Decimals must not be > 308");
			}

			double ret_wert;
			bool isSign = false;
			if (value < 0) {
				isSign = true;
				value = -value;
			}

			double rnd_fak = Math.Pow(10.0, decimals);

			double vorwert = value * rnd_fak;
			double nachwert;
			if (mode == MidpointRounding.AwayFromZero) {
				nachwert = RoundHandleAwayFromZero(vorwert);
			}
			else {
				// mode == MidpointRounding.ToEven
				nachwert = RoundHandleToEven(vorwert, Math.Pow(10.0, -(decimals + 10)));
			}
			ret_wert = nachwert / rnd_fak;
			if (isSign) {
				ret_wert = -ret_wert;
				if (value == 0.0) {
					// muss bei zu kleinen Nachkommastellen beachtet werden
					value = -(Double.Epsilon);
				}
			}
			return ret_wert;
		}
		/// <summary>
		/// Half-up on a non-negative intermediate; the caller strips the sign first, which makes
		/// the overall rounding go away from zero.
		/// </summary>
		static private double RoundHandleAwayFromZero(double intermediate) {
			return Math.Truncate(intermediate + 0.5);
		}

		/// <summary>
		/// A fraction within epsilon of 0.5 counts as a tie and goes to the even integer; anything
		/// else rounds half up. The caller passes 10^-(decimals+10), so decimals 2 gives 1e-12.
		/// Examples: 2.5 gives 2, 3.5 gives 4, 2.7 gives 3. Each call also writes the tie distance
		/// and epsilon to the console.
		/// </summary>
		static private double RoundHandleToEven(double intermediate, double epsilon) {
			double ret_wert = Math.Truncate(intermediate);
			double diff = intermediate - ret_wert;
			Console.WriteLine(Math.Abs(diff - .5).ToString("R") + " ; " + epsilon.ToString("R"));
			if (Math.Abs(diff - .5) <= epsilon) {
				if (Math.Truncate(ret_wert / 2.0) * 2.0 != ret_wert) {
					ret_wert++;
				}
			}
			else {
				ret_wert = Math.Truncate(intermediate + 0.5);
			}
			return ret_wert;
		}

		/// <summary>
		/// Non-negative decimals go straight to Math.Round. Negative decimals round to tens,
		/// hundreds and so on by scaling with DecimalPow(10, decimals): 1250 with -2 gives 12.5,
		/// then 12 and 1200 for ToEven, or 13 and 1300 for AwayFromZero. Values outside ±28 throw
		/// OverflowException.
		/// </summary>
		public static decimal VM_Round(this decimal value, int decimals, MidpointRounding mode) {
			decimal ret_wert = (decimal).0;

			if (decimals < -28) {
				throw new OverflowException("Decimals must not be < -28");
			}
			if (decimals > 28) {
				throw new OverflowException("Decimals must not be > 28");
			}
			if (decimals >= 0) {
				// Prüfen: Im Framework durf decimal bis zu 28 Nachkommastellen haben
				ret_wert = Math.Round(value, decimals, mode);
			}
			else {
				bool isSign = false;
				if (value < (decimal).0) {
					isSign = true;
					value = -value;
				}

				decimal rnd_fak = FMMath.DecimalPow((decimal)10.0, decimals);

				decimal vorwert = value * rnd_fak;
				decimal nachwert;
				if (mode == MidpointRounding.AwayFromZero) {
					nachwert = RoundHandleAwayFromZero(vorwert);
				}
				else {
					// mode == MidpointRounding.ToEven
					nachwert = RoundHandleToEven(vorwert);
				}

				ret_wert = nachwert / rnd_fak;
				if (isSign) {
					ret_wert = -ret_wert;
				}
			}



			return ret_wert;
		}
		static private decimal RoundHandleAwayFromZero(decimal intermediate) {
			return Math.Truncate(intermediate + (decimal)0.5);
		}
		/// <summary>
		/// Decimal holds the scaled value exactly in base ten, so the tie test can compare with 0.5
		/// exactly and needs no epsilon.
		/// </summary>
		static private decimal RoundHandleToEven(decimal intermediate) {
			decimal ret_wert = Math.Truncate(intermediate);
			decimal diff = intermediate - ret_wert;
			if (diff - (decimal).5 == (decimal).0) {
				if ((Math.Truncate(ret_wert / (decimal)2.0)) * (decimal)2.0 != ret_wert) {
					ret_wert += (decimal)1.0;
				}
			}
			else {
				ret_wert = Math.Truncate(intermediate + (decimal).5);
			}
			return ret_wert;
		}
		static private decimal RoundBehandleVorzeichen(bool isSign, decimal ret_wert) {
			if (isSign) {
				ret_wert = -ret_wert;
			}
			return ret_wert;
		}
		/// <summary>
		/// Integer power by |Exponent| repeated multiplications. A negative exponent builds
		/// Value^|Exponent| and takes the reciprocal, so 10 and -3 give 1/1000 = 0.001. Zero with a
		/// negative exponent throws ArgumentOutOfRangeException, and a result too large for decimal
		/// throws OverflowException from the multiplication.
		/// </summary>
		public static decimal DecimalPow(decimal Value, int Exponent) {
			decimal ret_wert = (decimal).0;
			Exception exc = null;
			if (Value == decimal.Zero && Exponent < 0) {
				exc = new ArgumentOutOfRangeException("0^-x ist nicht definiert.", "Value ist 0 und Exponent ist negativ (" + Exponent.ToString() + ".");
			}
			else if (Exponent == 0) {
				ret_wert = Decimal.One;
			}
			else if (Exponent == 1) {
				ret_wert = Value;
			}
			else {
				int i;
				if (Exponent > 0) {
					ret_wert = Value;
					for (i = 2; i <= Exponent; i++) {
						ret_wert *= Value;
					}
				}
				else if (Exponent < 0) {
					ret_wert = Value;
					for (i = -2; i >= Exponent; i--) {
						ret_wert *= Value;
					}
					ret_wert = Decimal.One / ret_wert;
				}
			}
			ThrowException(exc);
			return ret_wert;
		}

		/// <summary>
		/// Rounds away from zero but keeps the sign of a negative input that rounds to zero by
		/// returning -Double.Epsilon: -0.004 with 2 decimals gives a tiny negative instead of 0. A
		/// decimals value outside -323 to 308 throws ArgumentOutOfRangeException.
		/// </summary>
		public static double VM_Round_ForStr(double value, int decimals) {
			bool isSign = false;
			Exception exc = null;
			if (decimals < -323) {
				exc = new ArgumentOutOfRangeException("Decimals must not be < -323");
			}
			else if (decimals > 308) {
				exc = new ArgumentOutOfRangeException("Decimals must not be > 308");
			}
			else {
				if (value < 0.0) {
					isSign = true;
				}

				value = FMMath.VM_Round(value, decimals, MidpointRounding.AwayFromZero);

				if (isSign) {
					if (value == 0.0) {
						value = -Double.Epsilon; // muss bei zu kleinen Nachkommastellen beachtet werden
					}
				}
			}
			ThrowException(exc);
			return value;
		}

		public static double VM_GRnd(double value, int decimals) {
			double nachwert = VM_Round(value, decimals, MidpointRounding.ToEven);
			return nachwert;
		}

		/// <summary>
		/// s is the Euclidean length and richt is the Atan2 angle converted to gon in [0, 400).
		/// Example: dx = 0, dy = 1 gives 100 gon and s = 1. For s = 0, Atan2 returns 0, so the
		/// direction is 0.
		/// </summary>
		public static void VM_RP(double dx, double dy, ref double richt, ref double s) {
			// Rechts- und Hoch-Werte umwandeln in Richtung und Länge (nat. Richt. in ACAD Richtung)
			// Richt Modulus 400 gon; s == 0: Singular
			s = Math.Sqrt(dy * dy + dx * dx); // Radius
			richt = (Math.Atan2(dy, dx)).T_RadGr();
		}
		/// <summary>
		/// Returns the Atan2 result in radians within [-π, π] without normalising it.
		/// </summary>
		public static void VM_RPRad(double dx, double dy, ref double richt, ref double s) {
			// Rechts- und Hoch-Werte umwandeln in Richtung und Länge (nat. Richt. in ACAD Richtung)
			// Richt im Bogenmaß; s == 0: Singular
			s = Math.Sqrt(dy * dy + dx * dx); // Radius
			richt = System.Math.Atan2(dy, dx);
		}

		/// <summary>
		/// Intersects two segments given by start and end points. m325_q is the cross product of
		/// their direction vectors, and fak_1 and fak_2 are the parameters along each segment.
		/// Example: (0,0)-(2,0) and (1,-1)-(1,1) give m325_q = -4, dx = 1, dy = -1, fak_1 = -2/-4 =
		/// 0.5, so the point is (1, 0) with ExtendNone. schnitt_w is always set to NaN here.
		/// </summary>
		public static FM_GSMOD_MELD VM_GSMOD(double startrechts_1, double starthoch_1, double endrechts_1, double endhoch_1, double startrechts_2, double starthoch_2, double endrechts_2, double endhoch_2, ref double r_neu, ref double h_neu, ref double schnitt_w) { // Schnitt zweier Geraden
			double el1_dx, el2_dx, el1_dy, el2_dy;
			double dx, dy;

			el1_dx = endrechts_1 - startrechts_1;
			el1_dy = endhoch_1 - starthoch_1;

			el2_dx = endrechts_2 - startrechts_2;
			el2_dy = endhoch_2 - starthoch_2;

			// singulär ?
			double m325_q = el2_dx * el1_dy - el1_dx * el2_dy;

			// A zero cross product means parallel or collinear lines or a zero-length segment.
			// Equal endpoints, or the same segment reversed, add Identical and InversIdentical,
			// and the ref outputs are left untouched.
			if (m325_q == 0.0) {
				if (startrechts_1 == startrechts_2
					&& starthoch_1 == starthoch_2
					&& endrechts_1 == endrechts_2
					&& endhoch_1 == endhoch_2) {
					return FM_GSMOD_MELD.PARALLEL | FM_GSMOD_MELD.Identical;
				}
				else if (startrechts_1 == endrechts_2
					&& starthoch_1 == endhoch_2
					&& endrechts_1 == startrechts_2
					&& endhoch_1 == starthoch_2) {
					return FM_GSMOD_MELD.PARALLEL | FM_GSMOD_MELD.Identical | FM_GSMOD_MELD.InversIdentical;
				}
				else {
					return FM_GSMOD_MELD.PARALLEL;
				}
			}

			FM_GSMOD_MELD rückgabe = FM_GSMOD_MELD.OK;
			// Abstände

			dx = startrechts_2 - startrechts_1;
			dy = starthoch_2 - starthoch_1;

			// A parameter outside [0, 1] puts the intersection on that line's extension beyond its
			// segment.
			double fak_1 = (el2_dx * dy - dx * el2_dy) / m325_q;
			if(fak_1 < 0.0 || fak_1 > 1.0){
				rückgabe |= FM_GSMOD_MELD.ExtendFirst;
			}
			double fak_2 = (el1_dx * dy - dx * el1_dy) / m325_q;
			if(fak_2 < 0.0 || fak_2 > 1.0){
				rückgabe |= FM_GSMOD_MELD.ExtendSecond;
			}
			if ((rückgabe & FM_GSMOD_MELD.ExtendFirst) == FM_GSMOD_MELD.ExtendFirst && (rückgabe & FM_GSMOD_MELD.ExtendSecond) == FM_GSMOD_MELD.ExtendSecond) {
				rückgabe |= FM_GSMOD_MELD.ExtendBoth;
			}
			if ((rückgabe & FM_GSMOD_MELD.ExtendFirst) == 0 && (rückgabe & FM_GSMOD_MELD.ExtendSecond) == 0) {
				rückgabe |= FM_GSMOD_MELD.ExtendNone;
			}
			r_neu = startrechts_1 + el1_dx * fak_1;
			h_neu = starthoch_1 + el1_dy * fak_1;


			schnitt_w = Double.NaN;

			return rückgabe;
		}

		/// <summary>
		/// After the identical and reversed checks, each segment is turned into a gon direction,
		/// with 0 for a zero-length segment, and the start offset, both directions and the first
		/// start point go to the direction-based VM_GSMOD. Only when that reports OK is the point
		/// checked against each segment's range and Extend flags OR-ed in.
		/// </summary>
		public static FM_GSMOD_MELD VM_GSMOD2(double startrechts_1, double starthoch_1, double endrechts_1, double endhoch_1, double startrechts_2, double starthoch_2, double endrechts_2, double endhoch_2, ref double r_neu, ref double h_neu, ref double schnitt_w) { // Schnitt zweier Geraden
			/*
			Der Schnittpunkt liegt im Allgemeinen nicht innerhalb der eigentlichen Geradenstrecken.
			"schnitt_w" = Winkel über ARc = 0::200
			"r_neu"/"h_neu" haben dennoch sinnvolle Schnittpunkt-Werte, aber man weiß nicht wo der Schnittpunkt liegt.
			*/

			if ((startrechts_1 == startrechts_2)
				 && (starthoch_1 == starthoch_2)
				 && (endrechts_1 == endrechts_2)
				 && (endhoch_1 == endhoch_2)) {
				return FM_GSMOD_MELD.PARALLEL | FM_GSMOD_MELD.Identical;
			}
			else if (startrechts_1 == endrechts_2
				 && starthoch_1 == endhoch_2
				 && endrechts_1 == startrechts_2
				 && endhoch_1 == starthoch_2) {
				return FM_GSMOD_MELD.PARALLEL | FM_GSMOD_MELD.Identical | FM_GSMOD_MELD.InversIdentical;
			}
			else {
				double dx, dy;
				double r1, r2;
				dx = startrechts_2 - startrechts_1;
				dy = starthoch_2 - starthoch_1;
				/*
				Richtung berechnen one to one
				*/
				if (endrechts_1 != startrechts_1 || endhoch_1 != starthoch_1) {
					// T_ATAN2 radians times 200/π converts to gon, and T_ADJRi keeps the result in
					// [0, 400).
					r1 = (FMMath.T_ATAN2(endhoch_1 - starthoch_1, endrechts_1 - startrechts_1) * 200.0 / Math.PI).T_ADJRi();
				}
				else{
					r1 = 0.0;
				}

				if (startrechts_2 != endrechts_2 || starthoch_2 != endhoch_2) {
					r2 = (FMMath.T_ATAN2(endhoch_2 - starthoch_2, endrechts_2 - startrechts_2) * 200.0 / Math.PI).T_ADJRi();
				} else{
					r2 = 0.0;
				}

				FM_GSMOD_MELD rückgabe = FMMath.VM_GSMOD(dy, dx, r1, r2, starthoch_1, startrechts_1, ref r_neu, ref h_neu, ref schnitt_w);
				if (rückgabe == FM_GSMOD_MELD.OK) {
					FM_GSMOD_MELD extended = FM_GSMOD_MELD.OK;
					dx = endrechts_1 - startrechts_1;
					dy = endhoch_1 - starthoch_1;

					// The range test runs along x in the segment's own sense, with the bounds
					// swapped when dx < 0; a vertical segment is tested on y instead.
					if (dx != 0.0) {
						if (dx > 0.0) {
							if (r_neu - startrechts_1 < 0.0 || r_neu - endrechts_1 > 0.0) {
								extended = FM_GSMOD_MELD.ExtendFirst;
							}
						}
						else {
							if (r_neu - startrechts_1 > 0.0 || r_neu - endrechts_1 < 0.0) {
								extended = FM_GSMOD_MELD.ExtendFirst;
							}
						}
					}
					else {
						if (dy > 0.0) {
							if (h_neu - starthoch_1 < 0.0 || h_neu - endhoch_1 > 0.0) {
								extended = FM_GSMOD_MELD.ExtendFirst;
							}
						} else {
							if (h_neu - starthoch_1 > 0.0 || h_neu - endhoch_1 < 0.0) {
								extended = FM_GSMOD_MELD.ExtendFirst;
							}
						}
					}

					dx = endrechts_2 - startrechts_2;
					dy = endhoch_2 - starthoch_2;

						FM_GSMOD_MELD extended1 = FM_GSMOD_MELD.OK;
					if (dx != 0.0) {
						if (dx > 0.0) {
							if (r_neu - startrechts_2 < 0.0 || r_neu - endrechts_2 > 0.0) {
								extended1 = FM_GSMOD_MELD.ExtendSecond;
							}
						} else {
							if (r_neu - startrechts_2 > 0.0 || r_neu - endrechts_2 < 0.0) {
								extended1 = FM_GSMOD_MELD.ExtendSecond;
							}
						}
					} else {
						if (dy > 0.0) {
							if (h_neu - starthoch_2 < 0.0 || h_neu - endhoch_2 > 0.0) {
								extended1 = FM_GSMOD_MELD.ExtendSecond;
							}
						} else {
							if (h_neu - starthoch_2 > 0.0 || h_neu - endhoch_2 < 0.0) {
								extended1 = FM_GSMOD_MELD.ExtendSecond;
							}
						}
					}
					// ExtendNone is set only when neither segment needs extending, and ExtendBoth
					// only when both do.
					if(extended != FM_GSMOD_MELD.ExtendFirst && extended1 != FM_GSMOD_MELD.ExtendSecond){
						rückgabe = FM_GSMOD_MELD.ExtendNone | rückgabe;
					}
					rückgabe = extended | rückgabe;
					rückgabe = extended1 | rückgabe;
					if(extended == FM_GSMOD_MELD.ExtendFirst && extended1 == FM_GSMOD_MELD.ExtendSecond){
						rückgabe = FM_GSMOD_MELD.ExtendBoth | rückgabe;
					}
				}
				return rückgabe;
			}
		}

		public static FM_GSMOD_MELD VM_GSMOD(double el_dx, double el_dy,
			double g1_richt, double g2_richt, 
			double g1_x, double g1_y, 
			ref double y_neu, ref double x_neu, ref double schnitt_w) { // Schnitt zweier Geraden
			// Der Schnittpunkt liegt im Allgemeinen nicht innerhalb der eigentlichen Geradenstrecken.
			// Rückgabe OK, wenn kein singulärer Fall vorliegt
			//"schnitt_w" = Winkel über ARc = 0::200
			//"x_neu"/"y_neu" werden im parallelen Fall nicht gesetzt
			//"g1_richt" und auch g2_richt liegen im Bereich 0::400 gon
			
			FM_GSMOD_MELD result = FM_GSMOD_MELD.OK;

			double el1_richt = 0.0, el1_strecke = 0.0; // Richtung und Strecke
			FMMath.VM_RP(el_dx, el_dy, ref el1_richt, ref el1_strecke); // Komp/Hypo-Seite in Richtung/Strecke umwandeln

			double richt_diff = g1_richt - g2_richt; // Winkel zwischen den beiden Richtungen
			richt_diff = System.Math.Sin(FMMath.T_GrRad(richt_diff));

			schnitt_w = Math.Abs((g2_richt - g1_richt).T_TO22());

			// A zero sine, as for equal directions, reports PARALLEL and leaves x_neu and y_neu
			// unchanged.
			if (richt_diff == 0.0) { // Winkel = 0: Parallel; kein Schnitt
				result = FM_GSMOD_MELD.PARALLEL;
			} else {
				if (result != FM_GSMOD_MELD.PARALLEL) { //Schnittpunktermittlung
					double richt_diff1 = g2_richt - el1_richt + 200.0;
					richt_diff1 = System.Math.Sin(FMMath.T_GrRad(richt_diff1));
					double richt_ber = FMMath.T_GrRad(g1_richt);

					el1_strecke = el1_strecke / richt_diff * richt_diff1;
					x_neu = g1_x + System.Math.Cos(richt_ber) * el1_strecke;
					y_neu = g1_y + System.Math.Sin(richt_ber) * el1_strecke;
				}
			}
			return result;
		}
		/// <summary>
		/// Intersects circles centred at the two points: m325_q = (d² + r1² - r2²)/(2d) along the
		/// centre line, m325_h = √(r1² - q²) across it. Example: centres (0,0) and (10,0) with r1 =
		/// r2 = √50 give q = 5 and h = 5, so with mass 1 the point is (5, -5). A negative radius
		/// flips h to the other intersection, and ho interpolates the heights at q/d. Touching or
		/// separate circles return false with r and h zero, and m325_h and ho keep their old
		/// values.
		/// </summary>
		public static bool VM_BSmod(double ba_r, double ba_h, double be_r, double be_h, // Anfang, Ende, Mittelpunkt
			double radius1, double radius2, 
			ref double r, ref double h, // Schnittpunkt
			ref double m325_q, ref double m325_h, // Schnittpunktkoordinaten in Mittelpunktbezug
			double mass, double beg_ho, double end_ho, ref double ho) {
			
			double ba_el1_x = 0.0, ba_el1_y = 0.0, ba_len = 0.0;

			double bs_q_diff;
			bool bSchnitt = false;

			// Koordinatenabstände
			FMMath.VM_Elin5(ba_h, ba_r, be_h, be_r, // Anfangs und Endpunkt
				ref ba_el1_y, ref ba_el1_x, ref ba_len); // berechnete y,x -Werte, Strecke
				
			// X - Wert im Fußpunkt des Lotes vom BS0102 soll utnersucht werden

			m325_q = ba_len * 0.5 + (Math.Pow(radius1, 2.0) - Math.Pow(radius2, 2.0)) / ba_len * 0.5;

			bs_q_diff = Math.Pow(radius1, 2.0) - m325_q * m325_q;
			if (bs_q_diff > 0.0) {
				m325_h = System.Math.Sqrt(bs_q_diff);
				if (radius1 < 0.0 || radius2 < 0.0) { // Query Bogen
					m325_h= -m325_h;
				}
				// Schnittpunkt
				r = ba_r + (ba_el1_x * m325_q + ba_el1_y * m325_h) * mass;
				h = ba_h + (ba_el1_y * m325_q - ba_el1_x * m325_h) * mass;
				ho = beg_ho + (end_ho - beg_ho) * m325_q / ba_len;
				bSchnitt = true;
			} else {
				r = 0.0;
				h = 0.0;
			}

			return bSchnitt;
		}
		/// <summary>
		/// Arguments come y before x. Returns the unit vector from start to end and the distance:
		/// (0,0) to x 3, y 4 gives rx 0.6, ry 0.8 and s 5. Coincident points give NaN components
		/// and s = 0.
		/// </summary>
		public static void VM_Elin5(double el_ya, double el_xa, // Quellkoordinaten
			double el_ye, double el_xe, // Zielkoordinaten
			ref double el_ry, ref double el_rx, // Richtung in x/y umgerechnet
			ref double el_s) { // Strecke
			double el_dy, el_dx;

			el_dy = el_ye - el_ya;
			el_dx = el_xe - el_xa;
			double gr = 0.0;
			el_s = 0.0;
			FMMath.VM_RP(el_dx, el_dy, ref gr, ref el_s); // Komp/Hypo-Seite in Richtung/Strecke umwandeln
			if (el_s > 0.0) {
				el_ry = el_dy / el_s;
				el_rx = el_dx / el_s;
			} else {
				el_ry = Double.NaN;
				el_rx = Double.NaN;
			}
		}
		
		/// <summary>
		/// True when |left - right| &lt; 10^-precision, with precision from 0 to 11: 1.00004
		/// against 1.0 is true at precision 4 and false at 5. NaN on either side gives false.
		/// </summary>
		public static bool EqualsPrecision(this double left, double right, int precision){
			Exception exc = null;
			bool rückgabe = false;
			if(precision < 0){
				exc = new ArgumentOutOfRangeException("Precision must not be < 0");
			}else if(precision >= FMMath.Digits.Length ){
				exc = new ArgumentOutOfRangeException("Precision must not be > " + (FMMath.Digits.Length - 1).ToString());
			}else{
				rückgabe = Math.Abs(left-right) < FMMath.Digits[precision];
			}
			
			FMMath.ThrowException(exc);
			return rückgabe;
		}
	}
}
