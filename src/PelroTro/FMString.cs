/*
 * Static extension helpers for strings, numbers and string arrays that work with 1-based character
 * positions: searches return 1 for the first character and 0 when nothing is found. Two lookup
 * tables are built once in the static constructor and shared by all members. HexDigits turns 0–15
 * into digit strings, and AsciiCodes is the only source of character codes. Several chains run
 * through them: FM_Modulo11ALK calls ModuloSummiereZeichen, which calls ModulodwZwi and then
 * FM_Asc. ListAsStringArray cuts on FM_AtDelim positions, StrZero builds on StrP and Str, and both
 * WordToStr overloads and DigitToHex read HexDigits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime;
using System.Text;
#pragma warning disable 1591

namespace PelroTro
{
	public static class FMString
	{
		#region fields
        /// <summary>
        /// Index 0–15 maps to the one-character strings "0"–"9" and "A"–"F"; DigitToHex and
        /// FM_Modulo11ALK index it directly, so the index must stay in that range.
        /// </summary>
        static string[] HexDigits;
        /// <summary>
        /// Maps one-character strings to integer codes. Any string not in the table throws
        /// KeyNotFoundException on lookup, including multi-character strings, control characters
        /// and unlisted non-ASCII characters.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, int> AsciiCodes;
		/// <summary>
		/// Codes of '0' and 'A'. Subtracting them from an AsciiCodes value gives a 0-based offset,
		/// which works because the table gives digits and capitals their usual codes.
		/// </summary>
		static int ASC0 = '0';
		static int ASCA = 'A';
		#endregion fields


		#region ctor
		/// <summary>
		/// Runs once before the first member is used. Dictionary.Add throws on a repeated key, and
		/// that would fail type initialisation for the whole class; repeated values are allowed.
		/// </summary>
		static FMString()
		{
			HexDigits = new string[16];
			HexDigits[ 0] = "0";
			HexDigits[ 1] = "1";
			HexDigits[ 2] = "2";
			HexDigits[ 3] = "3";
			HexDigits[ 4] = "4";
			HexDigits[ 5] = "5";
			HexDigits[ 6] = "6";
			HexDigits[ 7] = "7";
			HexDigits[ 8] = "8";
			HexDigits[ 9] = "9";
			HexDigits[10] = "A";
			HexDigits[11] = "B";
			HexDigits[12] = "C";
			HexDigits[13] = "D";
			HexDigits[14] = "E";
			HexDigits[15] = "F";

			AsciiCodes = new System.Collections.Generic.Dictionary<string, int>();
			AsciiCodes.Add(" ",  32);  
			AsciiCodes.Add("!",  33);  
			AsciiCodes.Add("\"", 34);  
			AsciiCodes.Add("#",  35);  
			AsciiCodes.Add("$",  36);  
			AsciiCodes.Add("%",  37);  
			AsciiCodes.Add("&",  38);  
			AsciiCodes.Add("'",  39);  
			AsciiCodes.Add("(",  40);  
			AsciiCodes.Add(")",  41);  
			AsciiCodes.Add("*",  42);  
			AsciiCodes.Add("+",  43);  
			AsciiCodes.Add(",",  44);  
			AsciiCodes.Add("-",  45);  
			AsciiCodes.Add(".",  46);  
			AsciiCodes.Add("/",  47);  
			AsciiCodes.Add("0",  48);  
			AsciiCodes.Add("1",  49);  
			AsciiCodes.Add("2",  50);  
			AsciiCodes.Add("3",  51);  
			AsciiCodes.Add("4",  52);  
			AsciiCodes.Add("5",  53);  
			AsciiCodes.Add("6",  54);  
			AsciiCodes.Add("7",  55);  
			AsciiCodes.Add("8",  56);  
			AsciiCodes.Add("9",  57);  
			AsciiCodes.Add(":",  58);  
			AsciiCodes.Add(";",  59);  
			AsciiCodes.Add("<",  60);  
			AsciiCodes.Add("=",  61);  
			AsciiCodes.Add(">",  62);  
			AsciiCodes.Add("?",  63);  
			AsciiCodes.Add("@",  64);  
			AsciiCodes.Add("A",  65);  
			AsciiCodes.Add("B",  66);  
			AsciiCodes.Add("C",  67);  
			AsciiCodes.Add("D",  68);  
			AsciiCodes.Add("E",  69);  
			AsciiCodes.Add("F",  70);  
			AsciiCodes.Add("G",  71);  
			AsciiCodes.Add("H",  72);  
			AsciiCodes.Add("I",  73);  
			AsciiCodes.Add("J",  74);  
			AsciiCodes.Add("K",  75);  
			AsciiCodes.Add("L",  76);  
			AsciiCodes.Add("M",  77);  
			AsciiCodes.Add("N",  78);  
			AsciiCodes.Add("O",  79);  
			AsciiCodes.Add("P",  80);  
			AsciiCodes.Add("Q",  81);  
			AsciiCodes.Add("R",  82);  
			AsciiCodes.Add("S",  83);  
			AsciiCodes.Add("T",  84);  
			AsciiCodes.Add("U",  85);  
			AsciiCodes.Add("V",  86);  
			AsciiCodes.Add("W",  87);  
			AsciiCodes.Add("X",  88);  
			AsciiCodes.Add("Y",  89);  
			AsciiCodes.Add("Z",  90);  
			AsciiCodes.Add("[",  91);  
			AsciiCodes.Add(@"\", 92);  
			AsciiCodes.Add("]",  93);  
			AsciiCodes.Add("^",  94);  
			AsciiCodes.Add("_",  95);  
			AsciiCodes.Add("`",  96);  
			AsciiCodes.Add("a",  97);  
			AsciiCodes.Add("b",  98);  
			AsciiCodes.Add("c",  99);  
			AsciiCodes.Add("d", 100);  
			AsciiCodes.Add("e", 101);  
			AsciiCodes.Add("f", 102);  
			AsciiCodes.Add("g", 103);  
			AsciiCodes.Add("h", 104);  
			AsciiCodes.Add("i", 105);  
			AsciiCodes.Add("j", 106);  
			AsciiCodes.Add("k", 107);  
			AsciiCodes.Add("l", 108);  
			AsciiCodes.Add("m", 109);  
			AsciiCodes.Add("n", 110);  
			AsciiCodes.Add("o", 111);  
			AsciiCodes.Add("p", 112);  
			AsciiCodes.Add("q", 113);  
			AsciiCodes.Add("r", 114);  
			AsciiCodes.Add("s", 115);  
			AsciiCodes.Add("t", 116);  
			AsciiCodes.Add("u", 117);  
			AsciiCodes.Add("v", 118);  
			AsciiCodes.Add("w", 119);  
			AsciiCodes.Add("x", 120);  
			AsciiCodes.Add("y", 121);  
			AsciiCodes.Add("z", 122);  
			AsciiCodes.Add("{", 123);  
			AsciiCodes.Add("|", 124);  
			AsciiCodes.Add("}", 125);  
			AsciiCodes.Add("~", 126);  
			// Printable ASCII above keeps its standard codes; the characters from here on get
			// fixed codes above 127 from this table alone, not from any .NET encoding.
			AsciiCodes.Add("ü", 129);  
			AsciiCodes.Add("é", 130);  
			AsciiCodes.Add("â", 131);  
			AsciiCodes.Add("ä", 132);  
			AsciiCodes.Add("à", 133);  
			AsciiCodes.Add("ê", 136);  
			AsciiCodes.Add("è", 138);  
			AsciiCodes.Add("î", 140);  
			AsciiCodes.Add("ì", 141);  
			AsciiCodes.Add("Ä", 142);  
			AsciiCodes.Add("É", 144);  
			AsciiCodes.Add("ô", 147);  
			AsciiCodes.Add("ö", 148);  
			AsciiCodes.Add("ò", 149);  
			AsciiCodes.Add("û", 150);  
			AsciiCodes.Add("ù", 151);  
			AsciiCodes.Add("ÿ", 152);  
			AsciiCodes.Add("Ö", 153);  
			AsciiCodes.Add("Ü", 154);  
			AsciiCodes.Add("á", 160);  
			AsciiCodes.Add("í", 161);  
			AsciiCodes.Add("ó", 162);  
			AsciiCodes.Add("ú", 163);
			AsciiCodes.Add("ß", 225);
			AsciiCodes.Add("°", 225);
			AsciiCodes.Add("²", 253);
		}
		#endregion ctor
		
		#region Methods

		/// <summary>
		/// Returns -1 for null, otherwise the table code, for example "A" gives 65.
		/// </summary>
		public static int FM_Asc(this string s)
		{
			int r = -1;
			if (s!=null)
			{
				r = AsciiCodes[s];				
			}
			return r;
		}
		/// <summary>
		/// Has no null guard, so a null key makes the Dictionary indexer throw
		/// ArgumentNullException.
		/// </summary>
		public static int Asc(this string s) { return AsciiCodes[s];}


		/// <summary>
		/// The extension target is the text to find and the argument is the text searched in. The
		/// result is the 1-based position, 0 when not found, and -1 when either is null:
		/// "lo".At("hello") gives IndexOf 3, plus 1, so 4.
		/// </summary>
		public static int At( this string search, string target)
		{
			int retval = -1;
			if (search != null)
			{
				if (target != null)
				{
					retval = target.IndexOf(search) + 1;
				}
			}
			return retval;
		}

		/// <summary>
		/// Same result as At, with the searched string as the extension target.
		/// </summary>
		public static int At2(this string target, string search)
		{
			int retval = -1;
			if (search != null)
			{
				if (target != null)
				{
					retval = target.IndexOf(search) + 1;
				}
			}
			return retval;
		}

		/// <summary>
		/// startIndex is 1-based: "abab".At3("b", 3) searches from index 2, finds index 3 and
		/// returns 4. A startIndex below 1 or past length+1 makes IndexOf throw.
		/// </summary>
		public static int At3(this string target, string search, int startIndex)
		{
			int retval = -1;
			if (search != null)
			{
				if (target != null)
				{
					retval = target.IndexOf(search, startIndex-1) + 1;
				}
			}
			return retval;
		}
		
		/// <summary>
		/// Returns the 0-based index of the first element that starts with suchstring, or -1. An
		/// empty suchstring matches only an empty element, not every element.
		/// </summary>
		public static int FM_AScan( this string[] ar, string suchstring)
		{
			int j = -1;
			if(suchstring==null) return j;
			if(ar==null) return j;

			var suchlen  = suchstring.Length;
			for (int i = 0; i <= ar.Length - 1; i++)
			{
				if (suchlen == 0)
				{
					if (ar[i].Length == 0)
					{
						j = i;
						break;
					}
				}
				else
				{
					if (ar[i].Length < suchlen)
					{
						continue;
					}
					if (ar[i].Substring(0, suchstring.Length) == suchstring)
					{
						j = i;
						break;
					}
				}
			}
			return j;
		}

		/// <summary>
		/// Returns a new array of length newlen and leaves the input untouched. Elements are copied
		/// up to the shorter length, and extra slots stay null: ["a","b","c"] with 5 gives
		/// ["a","b","c",null,null].
		/// </summary>
		public static string[] FM_ASize( this string[] ar, int newlen) {
			//returns a copy of the Array with from element 1 to n.
			//wenn newlen größer wird, dann wird auch das Array größer
			if (ar == null) throw new System.ArgumentNullException("ar");
			if (newlen < 0) throw new System.ArgumentOutOfRangeException("NewLen muss größer 0 sein. Jetziger Wert ist " + newlen.ToString());

			// Allocated before newlen is clamped, so the result always has the requested length;
			// newlen 0 yields an empty array.
			string[] zwi = new string[newlen]; 

			if(ar.Length < newlen) newlen = ar.Length;
			for (int i = 0; i <= newlen - 1; i++)
			{
				zwi[i] = ar[i];
			}
			return zwi;
		}

		/// <summary>
		/// Works in place and returns the same array. Elements from position onward shift right,
		/// the last one is lost and the slot becomes null: ["a","b","c"] at 1 gives ["a",null,"b"].
		/// </summary>
		public static string[] FM_AIns( this string[] ar, int position) {
			if (ar == null) throw new System.ArgumentNullException("ar");
			if (position < 0) throw new System.ArgumentOutOfRangeException("Position muss größer 0 sein. Jetziger Wert ist " + position.ToString());
			if (position > ar.Length-1) throw new System.ArgumentOutOfRangeException("Position darf nicht größer als die Arraylänge sein. Jetziger Wert ist " + position.ToString());

			// Runs right to left, so each element is copied before its slot is overwritten.
			for (int i = ar.Length - 2; i >= position; i--)
			{
				ar[i + 1] = ar[i];
			}
			ar[position] = null;
			return ar;
		}

		/// <summary>
		/// Returns the smallest single character under string.CompareTo, for example "dab" gives
		/// "a". An empty string throws from Substring.
		/// </summary>
		public static string aMIN( this string longstring) {
			//sucht aus einer Stringliste den kleinsten Wert und liefert ihn zurück
			string min = longstring.Substring(0, 1); //erstes Zeichen ist der Startwert für das Minimum

			for(int i = 1; i <= longstring.Length-1; i++)
			{
				if (min.CompareTo(longstring.Substring(i, 1)) > 0 ) min = longstring.Substring(i, 1);
			}
			return min;
		}

		/// <summary>
		/// Counts occurrences of sTeil in sGanz, including overlapping ones, and returns 0 when
		/// either is empty.
		/// </summary>
		public static int CharCount( string sTeil, string sGanz)
		{
			int iThisCount = 0;
			int PosOfChar = 0;
			int Offset = 0;
			int iMaxLen = sGanz.Length;
			if (iMaxLen>0 && sTeil.Length>0)
			{
				while (true)
				{
					PosOfChar = sGanz.Substring(Offset).IndexOf(sTeil)+1;
					if (PosOfChar>0)
					{
						iThisCount++;
						// The search resumes one character after the start of each match: "aa" in
						// "aaa" matches at offsets 0 and 1, giving 2.
						Offset =Offset + PosOfChar;					
						if (Offset >= iMaxLen)
						{
							break;
						}
					}
					else
					{
						break;
					}
				}
			}
			return iThisCount;
		}

		/// <summary>
		/// Throws for values outside 0–15; 10 gives "A".
		/// </summary>
		public static string DigitToHex(this int digit)  {
			if (digit < 0 || digit > 0xf) {
				throw new ArgumentException("Falscher Parameter " + digit.ToString() + ". Muss zwischen 0 und 15 liegen.", "digit");
			}
			return HexDigits[ digit];
		}

		///<summary>Prüft ob ein Datum leer ist</summary>	
		public static bool Empty(DateTime test) {
			// default(DateTime) equals MinValue, so an unassigned date counts as empty.
			return test == DateTime.MinValue;
		}
		/// <summary>
		/// Returns true when test holds at least one non-whitespace character, and false for null,
		/// empty or whitespace-only strings.
		/// </summary>
		public static bool Empty( this string test) {
			//praktisch wäre das wohl vor allem auf strings anwendbar, deshalb die Erweiterung um eine bestehende Klasse
			return !String.IsNullOrWhiteSpace(test);
		}

		public static int FM_AtDelim( this string wert) {
			return FM_AtDelim(wert, ",./-");
		}

		/// <summary>
		/// Returns the 1-based position of a delimiter character in wert, or 0 when none occurs.
		/// </summary>
		public static int FM_AtDelim( this string wert, string delim) {
			int retval;
			int i, irichtig = 0;
			// With a single space as delimiter, leading spaces are skipped first, and the position
			// is counted from the first non-space: "  a b" gives 2.
			if(delim == " ") //dann muss evtl. der Anfang von wert vorgeschnitten werden
			{
				for(int j = 0; j <= wert.Length -1; j++)
				{
					if (wert.Substring(j, 1) != " ")
					{
						irichtig = j;
						break;
					}
				}
			}

			retval = 0;
			// Delimiter characters are tried in their order in delim, not by position in wert.
			// With ",./-", "a-b.c" returns 4 for the '.', not 2 for the '-'.
			for (int j = 0; j <= delim.Length -1; j++)
			{
				retval = wert.Substring(irichtig).IndexOf(delim.Substring(j, 1));
				if (retval >= 0) break;
			}
			return retval+1;
		}

		/// <summary>
		/// Computes a mod-11 check digit. It takes the weighted sum from ModuloSummiereZeichen, its
		/// remainder r modulo 11, and 11 − r, where 10 and 11 become 0. For "12" the sum is 7, 11 −
		/// 7 = 4, so the result is "4".
		/// </summary>
		public static string FM_Modulo11ALK( this string s) {
			int dwGesamtSumme = 0;
			var dwwert = new int[1];
			int dwZwi = ModuloSummiereZeichen( s, ref dwGesamtSumme);
			dwwert[0] = dwZwi / 11;
			int iGanze = dwwert[0] * 11;
			dwwert[0] = dwZwi - iGanze;
			int modul = 11 - dwwert[0];

			switch (modul) { 
				case 10:
					dwwert[0] = 0;
					break;
				case 11:
					dwwert[0] = 0;
					break;
				default:
					dwwert[0] = modul;
					break;
			}
			return HexDigits[ dwwert[0]];
		}

		/// <summary>
		/// Walks s from the last character to the first, multiplying each character value from
		/// ModulodwZwi by weights 2,3,…,7 and then 2 again. dwZwi ends up holding the value of the
		/// first character.
		/// </summary>
		static int ModuloSummiereZeichen( string s, ref int dwZwi) {
			int zwi = s.Length-1;

			var multpointer = new int[1];
			multpointer[0] = 2;
			int dwGesamtSumme = 0;

			int len = zwi;

			string einzver;
			for(int ii = len; ii >= 0;ii--){
				einzver = s.Substring(ii, 1);
				dwZwi = ModulodwZwi( einzver);
				dwGesamtSumme = dwGesamtSumme + multpointer[0] * dwZwi;
				multpointer[0] ++;
				if (multpointer[0] == 8) {
					multpointer[0] = 2;
				}

			}
			return dwGesamtSumme;
		}

		 ///<summary>Entfernt überzählige Nullen am Ende der Nachkommastellen und Blanks am Anfang und Ende eines Strings.</summary>
		public static string RemoveTrailingZerosAndLeadingSpaces(this string zwi)
		{
			if (zwi == null) throw new System.ArgumentNullException();

			// Only text after the first '.' is touched. The scan runs backwards to the last
			// non-zero decimal.
			int dpos = zwi.IndexOf('.');
			if (dpos > -1) {
				int len = zwi.Length - 1;
				int endcount = dpos + 1;

				int i;
				for (i = len; i >= endcount; i--) {
					if (zwi.Substring( i, 1) != "0") break;
				}

				// When every decimal is zero, one zero is kept: "5.000" becomes "5.0". Otherwise
				// the cut follows the last non-zero digit: "5.250" becomes "5.25".
				if (i == dpos && ! (i + 1 > len)) {
					zwi = zwi.Substring( 0, i + 2);
				} else if (! (i + 1 > len + 1)) {
					zwi = zwi.Substring( 0, i + 1);
				}

			}

			// Trimming comes after the zero scan, so a trailing blank stops it: "1.50 " gives
			// "1.50".
			return zwi.Trim();
		}

		/// <summary>
		/// Digits give 0–9. Capitals give A–I → 0–8, J–R → 1–9 and S–Z → 2–9; for example "K" is 75
		/// − 73 = 2. Anything else gives 0.
		/// </summary>
		public static int ModulodwZwi( string s) {
			


			int one = 73;
			int two = 81;
			int retwert;
			if (string.Compare( s, "0") >= 0 && ! (string.Compare( s, "9") > 0)) {
				retwert = FM_Asc( s) - ASC0 ;
			} else if (string.Compare( s, "A") >= 0 && ! (string.Compare( s, "I") > 0)) {
				retwert = FM_Asc( s) - ASCA;
			} else if (string.Compare( s, "J") >= 0 && ! (string.Compare( s, "R") > 0)) {
				retwert = FM_Asc( s) - one;
			} else if (string.Compare( s, "S") >= 0 && ! (string.Compare( s, "Z") > 0)) {
				retwert = FM_Asc( s) - two;
			} else {
				retwert = 0;
			}
			return retwert;
		}

		/// <summary>
		/// VM_ALLTrim drops every space, not only outer ones, so "Ab Cd" and "Ef" give "AbCd Ef".
		/// </summary>
		public static string FullName(this string firstname, string lastname) {
			string retval = VM_ALLTrim(firstname) + " " + VM_ALLTrim(lastname);
			return retval;
		}

		/// <summary>
		/// Returns the numberoftoken-th run of characters that are not in separators, or "" when
		/// there are fewer runs. Repeated separators count as one: "a,,b;c" with ",;" and 2 gives
		/// "b". Values below 1 return the first token.
		/// </summary>
		public static string GetToken(this string cString, short numberoftoken, string separators) {
			int i;
			var varcount = 0;
			string retval = "";

			int len = cString.Length - 1;
			for(i = 0; i <= len; i++)
			{
				if(!separators.Contains(cString.Substring(i, 1)))
				{
					varcount ++;
					int ii = 0;
					for (; i<=len;i++ )
					{
						ii = i;
						if (!separators.Contains(cString.Substring(ii, 1)))
						{
							retval = retval + cString.Substring(ii, 1);
						}
						else
						{
							break;
						}
					}
					// An earlier token is discarded so the next run starts from empty.
					if (varcount < numberoftoken)
					{
						retval = "";
					}
					else
					{
						break;
					}
				}
			}
			return retval;
		}

		/// <summary>
		/// Returns false if sAktuell is shorter than sGrenze. With equal, non-zero lengths every
		/// non-wildcard position must be ≥ its counterpart, not just the first differing one. If
		/// every compared position is equal, Soll_Gleich is the result. A longer sAktuell or two
		/// empty strings return true.
		/// </summary>
		public static bool GROESSER_JOKER(this string sAktuell, string sGrenze, bool Soll_Gleich) {
			//erweitert um die Möglichkeit, das Vergleichsergebnis invertiert zurückzugeben
			bool brichtig = true;
			int iLenRecord = sAktuell.Length;
			int iLenGrenze = sGrenze.Length;
			if (iLenRecord < iLenGrenze) brichtig = false;
			bool lGleich = false;
			if (brichtig && iLenRecord == iLenGrenze && iLenRecord > 0) {
				lGleich = true;
				for (int i = 0; i <= iLenRecord - 1; i++) {
					string chRecord = sAktuell.Substring(i, 1);
					string chGrenze = sGrenze.Substring(i, 1);
					// '*' or '?' on either side makes that position count as a match.
					if ("*?".Contains(chRecord) || "*?".Contains(chGrenze)) continue;

					if (string.Compare(chRecord, chGrenze) < 0) {
						brichtig = false;
					} else if (chRecord != chGrenze) {
						lGleich = false;
					}
					if (!brichtig) break;
				}
			}
			if(brichtig && lGleich) {
				brichtig &= Soll_Gleich;
			}
			//Achtung, es wurde true zurückgeliefert, weil die Strings den entsprechenden Bedingungn genügen, 
			//nicht, weil sie eine Größerbeziehung untereinander haben!
			return brichtig;
		}

/// <summary>
/// Folds hex digits left to right: "1F" gives 1·16 + 15 = 31, and an empty string gives 0.
/// </summary>
public static int HexStrWord(this string hexstr)
		{
			int dw;
			string dod = hexstr;
			dw = 0;
			for (int j = 0; j <= dod.Length - 1; j++)
			{
				string ch= dod.Substring(j, 1);
				int uiwert = HexToDigit(ch);
				dw = dw * 16 + uiwert;
			}
				return dw;
		}

		/// <summary>
		/// Digits come from the '0' offset. Other characters are uppercased and counted from 'A'
		/// plus 10, so "f" gives 70 − 65 + 10 = 15.
		/// </summary>
		public static int HexToDigit( this string ch){
			if (ch.Length > 1) {
				throw new ArgumentException("Nur ein einzelnes Zeichen erlaubt, nicht \"" + ch + "\".", "ch");
			}
			int retval = FM_Asc( ch) - ASC0;
			if ((0 <= retval) && (retval <= 9)) {
				retval = FM_Asc( ch) - ASC0;
			} else {
				string uch = ch.ToUpper();
				retval = FM_Asc( uch) - ASCA + 10;
			}
			return retval;
		}

		public static bool InStr( this string target, string search) { return target.Contains(search); }

		/// <summary>
		/// Compares only the first character with its uppercase form, so a leading digit or symbol
		/// also returns true.
		/// </summary>
		public static bool IsUpper( this string test) {
			if (test == null) return false;
			if (test.Length == 0) return false;
			if (test.Substring(0, 1) == test.Substring(0, 1).ToUpper())
				return true;
			else
				return false;
		}

		public static string[] ListAsStringArray( this string list) {
			return ListAsStringArray( list, ",");
		}

/// <summary>
/// A null list becomes one empty element. Each character of delimiter is a candidate split point,
/// and after a hit, delimiter.Length characters are removed. "a,b,c" gives ["a","b","c"], and the
/// remainder is always added last.
/// </summary>
public static string[] ListAsStringArray( this string list, string delimiter)
			{ var array = new List<string>();
				int i;
				if (list == null) list = "";
				if (delimiter == null) delimiter = ",";
				int len = delimiter.Length - 1;
				while ((i = FM_AtDelim( list, delimiter)) != 0)
				{
					array.Add( list.Substring( 0, i - 1));
					list = list.Substring( i + len);
					// With a space delimiter, following spaces are trimmed, so runs of blanks act
					// as one separator.
					if (delimiter == " ") {

						list = list.TrimStart();
					}

				}
				if (list!=null) {
					array.Add( list);
				}
				return array.ToArray();
			}

		public static string[] ListAsArray(this string list) {
			return ListAsArray(list, ",");
		}

		/// <summary>
		/// Splits at the first delimiter character found by VM_anaPNR1_ and removes exactly one
		/// character each time. The final remainder is always added, so "a," gives ["a",""].
		/// </summary>
		public static string[] ListAsArray(this string list, string delimiter) {
			int i;
			var array = new List<string>();
			if (delimiter == null) delimiter = ",";
			while ((i = VM_anaPNR1_(list,delimiter)) != 0) {
				array.Add(list.Substring(0, i - 1));
				list = list.Substring(i);
			}
			array.Add(list);
			return array.ToArray();
		}
		/// <summary>
		/// Returns the 1-based position of the first delim character, tried in delim order, that
		/// occurs in wert; null delim means ",./-". Unlike FM_AtDelim, it does not skip leading
		/// spaces.
		/// </summary>
		private static int VM_anaPNR1_(this string wert, string delim) {

			if (delim == null) delim = ",./-";
			int retval = 0;
			for (int i = 0; i <= delim.Length - 1; i++) {
				string one = delim.Substring(i, 1);
				retval = wert.IndexOf(one) + 1;
				if (retval > 0) break;
			}
			return retval;
		}

		/// <summary>
		/// Removes every space character anywhere in the string; tabs and other whitespace stay.
		/// </summary>
		public static string VM_ALLTrim( this string cl_name) {

			string retval = "";

			retval = "";
			if (cl_name.Length > 0) {
				int i;
				for (i = 0; i <= cl_name.Length - 1; i++) {
					if (cl_name.Substring(i, 1) != " ") {
						retval = retval + cl_name.Substring(i, 1);
					}
				}
			}
			return retval;
		}

		/// <summary>
		/// Unlike the private VM_anaPNR1_, goes through FM_AtDelim, so a single-space delimiter
		/// skips leading spaces and a null delim is not replaced.
		/// </summary>
		public static int VM_anaPNR1( this string wert, string delim) {

			return FM_AtDelim( wert, delim);
		}

		/// <summary>
		/// Matches pattern such against tmp position by position. '?' matches any character, and
		/// '*' accepts the rest. Comparison ignores case when sollgk is false. "AB*" matches
		/// "ABCDE", and "AB" does not match "ABC".
		/// </summary>
		public static bool VM_Joker(this string such, string tmp, bool sollgk)
		{

			tmp = tmp.Trim();
			int lengthM = such.Length;
			int lengtht = tmp.Length;
			// tmp is padded to the pattern length, so a trailing '?' also matches a missing
			// character: "A?" matches "A".
			if (lengtht < lengthM) { tmp = tmp.PadRight(lengthM); }
			if (! (sollgk)) {
				such = such.ToUpper();
				tmp = tmp.ToUpper();
			}
			int i;
			bool isokay = true;
			bool imstern = false;
			for (i = 1; i <= lengthM; i++) {

				if (such.Substring(i - 1, 1) == "*") { imstern = true; break; }
				// Holds when the pattern character is '?' or equals the tmp character.
				if (! (("?" + tmp.Substring(i-1,1)).Contains(such.Substring(i-1, 1)))) { isokay = false; break; }

			}
			// Without '*', a trimmed tmp longer than the pattern fails.
			if (! (imstern)) {
				if (lengtht > lengthM) isokay = false;
			}
			return isokay;
		}

		/// <summary>
		/// Moves text left and keeps the length: "  ab" gives "ab  ".
		/// </summary>
		public static string VM_LBund( this string p) {
			int zwi = p.Length;
			var ps = p.TrimStart(new char[] { ' ' });
			return ps.PadRight( zwi);
		}

		/// <summary>
		/// Swaps each of seven ASCII characters for a fixed non-ASCII character. No replacement is
		/// itself a source character, so the order of the calls does not change the result.
		/// </summary>
		public static string VM_NatASC( this string x) {
			x = x.Replace("[", "Ž");
			x = x.Replace("\\", "™");
			x = x.Replace("]", "š");
			x = x.Replace("{", "„");
			x = x.Replace("|", "”");
			x = x.Replace("}", "\u0081");
			x = x.Replace("~", "á");
			return x;
		}

		/// <summary>
		/// Turns leading zeros into spaces up to the first other character, never touching the last
		/// one: "0070" gives "  70" and "000" gives "  0". The length is kept, so indexes stay
		/// valid during the loop.
		/// </summary>
		public static string VM_NulEli( this string p) {
			int uBound;
			if ((uBound = p.Length) > 1) {
				for (int i = 0; i <= uBound - 2; i++) {
					var s1 = p.Substring( i, 1);
					if (s1 != " " && s1 != "0") {
						break;
					}
					if (s1 == "0") {
						p = p.Substring( 0, i) + " " + p.Substring( i + 1);
					}

				}
			}
			return p;
		}

		/// <summary>
		/// Blanks trailing zeros from the right, integers included ("120" gives "12 "), up to the
		/// first character other than space or zero. An empty input gives "0".
		/// </summary>
		public static string VM_NulEli2(this string p) {
			int len;
			var retval = 0;
			string k = null;
			for (len = p.Length -1; len >= 0; len--)
			{
				retval = len;
				k =p.Substring( len, 1);
				if ((k != " " && k != "0"))  break;
				if ((k == "0")) {
					p = p.Stuff( len+1, 1,  " ");
				}
			}
			// If that character is '.', the position after it is set to "0": "12.00" becomes "12.
			// ", then "12.0 ".
			if ((k == "." && retval < p.Length - 1))  {
				p = p.Stuff( retval + 2, 1,  "0");
			}
			if ((p == "")) {
				p = p.Stuff( 1, 1,  "0");
			}
			return p;
		}

		/// <summary>
		/// 1-based: removes anzahlzumlöschen characters at startposition and inserts ersatzzeichen
		/// there. "abcdef".Stuff(2, 3, "X") gives "aXef", and a count past the end drops the rest.
		/// </summary>
		public static string Stuff(this string inputstr, int startposition, int anzahlzumlöschen, string ersatzzeichen) {

			if (inputstr == null) { throw new ArgumentNullException("InputStr is NULL."); }
			if (startposition < 1) { throw new ArgumentOutOfRangeException("Startposition is " + startposition.ToString() + ". Must be 1 or greater."); }
			var zw = new System.Text.StringBuilder();

			zw.Append(inputstr.Substring(0, startposition - 1));

			if ((ersatzzeichen != null)) { zw.Append(ersatzzeichen); }
			if (startposition - 1 + anzahlzumlöschen < inputstr.Length) {
				zw.Append(inputstr.Substring(startposition - 1 + anzahlzumlöschen));
			}

			return zw.ToString();
		}

		public static string VM_NulFil( this string p) {
			p = p.Replace(" ", "0");
			return p;
		}

		/// <summary>
		/// Moves text right and keeps the length: "ab  " gives "  ab".
		/// </summary>
		public static string VM_RBund( this string p) {
			int zwi = p.Length;
			string ps = p.Trim();
			return "".PadRight(zwi-ps.Length) + ps;
		}

		/// <summary>
		/// Emits j hex digits, least significant first. lWieDongle true prepends them, giving
		/// normal order, and false appends them, giving reversed order. 418 with j = 4 gives "01A2"
		/// or "2A10"; higher digits beyond j are dropped.
		/// </summary>
		public static string WordToStr(int hexword, int j, bool lWieDongle)
			{

				string retval = "";
				int dw = hexword;
				// Values −65536…−1 are mapped to 0…65535.
				if (dw < 0)
				{
					dw = 65536 + dw;
				}
				int i;
			int rest=0;
			for (i = 1; i <= j; i++)
				{
				dw = Math.DivRem(dw, 16, out rest);
				if (lWieDongle) {
					retval = DigitToHex(rest) + retval;
				}else{
				retval = retval + DigitToHex(rest);
					}
				}
				return retval;
			}

		/// <summary>
		/// Emits j digits in normal order, then strips leading zeros: 418 with j = 6 gives
		/// "0001A2", then "1A2". Zero stays "000" for j = 3. hexword must be non-negative, since a
		/// negative remainder makes DigitToHex throw.
		/// </summary>
		public static string WordToStr(int hexword, int j) {
			string retval = "";
			int dw = hexword;
			int rest = 0;
			
				int i;
				for (i = 1; i <= j; i++)
				{
					rest = dw % 16;
					retval = DigitToHex(rest) + retval;
					dw /= 16;
				}
				for (i = 1; i <= j; i++)
				{
					if (retval.Substring(i - 1, 1) != "0") { retval = retval.Substring(i-1); break; }
				}

			return retval;
		}

		/// <summary>
		/// Returns the whole string when length exceeds it.
		/// </summary>
		public static string Right(this string s, int length) {
			if (length > s.Length)
			{
				return s;
			}
			return s.Substring(s.Length - length, length);
		}

		/// <summary>
		/// startIndex is 1-based; this overload returns one character.
		/// </summary>
		public static string SubStr(this string s, int startIndex)
		{
			return s.Substring(startIndex - 1, 1);
		}

		public static string SubStr(this string s, int startIndex, int length)
		{
			return s.Substring(startIndex - 1, length);
		}

		public static string Str(this double zahl, int laenge) {
			return Str(zahl, laenge, 0);
		}

		/// <summary>
		/// Formats right-aligned in a field of width laenge with nachkomma decimals, using the
		/// current culture's decimal separator. 3.14159 with (6, 2) gives "  3.14".
		/// </summary>
		public static string Str(this double zahl, int laenge, int nachkomma) {
			if (laenge < 0) { throw new ArgumentOutOfRangeException("Laenge", "Die Länge muss größer oder gleich '0' sein."); }
			if (nachkomma < 0) { throw new ArgumentOutOfRangeException("Nachkomma", "Die Anzahl der Nachkommastellen muss größer oder gleich '0' sein."); }
			string retval;
			string theformat = "{0," + laenge.ToString() + ":F" + nachkomma.ToString() + "}";
			try {
				retval = String.Format(theformat, zahl);
				// A value too wide for the field becomes laenge asterisks: 12345.6 with (5, 1)
				// gives "*****".
				if (retval.Length > laenge) { retval = "".PadRight(laenge, '*'); }
			}
			catch (Exception ex) {
				retval = "".PadRight(laenge,'*') + ex.ToString();
				throw new ArgumentException("Irgendwas stimmt nicht in StrP", "Zahl: " + zahl.ToString() + ", Laenge: " + laenge.ToString() + ", Nachkomma: " + nachkomma.ToString(), ex);
			}
			return retval;
		}

		public static string Str(this int zahl, int laenge) { return Str((double)zahl,laenge, 0); }
		public static string Str(this uint zahl, int laenge, int nachkomma) { return Str((double)zahl, laenge, nachkomma); }

		/// <summary>
		/// Turns a comma into '.' so the output uses a point where the culture's decimal separator
		/// is a comma.
		/// </summary>
		public static string StrP(this double zahl, int laenge, int nachkomma) {
			return Str(zahl, laenge, nachkomma).Replace(",",".");
		}

		/// <summary>
		/// Moves the minus sign to the first position, then fills blanks with zeros: −3.5 with (6,
		/// 1) goes from "  -3.5" to "-  3.5" to "-003.5".
		/// </summary>
		public static string StrZero(this double zahl, int laenge, int nachkomma) {
			string retval = StrP(zahl, laenge, nachkomma);
			if (retval.Contains("-"))
			{
				retval = retval.Replace("-", " ");
				retval = "-" + retval.Substring(1);
			}
			return retval.Replace(" " , "0");
		}

		public static string StrZero(this int zahl, int laenge, int nachkomma)
		{
			// The int is widened to double for StrP, giving the same padding as the double
			// overload.
			string retval = StrP(zahl, laenge, nachkomma);
			if (retval.Contains("-"))
			{
				retval = retval.Replace("-", " ");
				retval = "-" + retval.Substring(1);
			}
			return retval.Replace(" ", "0");
		}

		public static string Upper( this string wert) { return wert.ToUpper(); }

		/// <summary>
		/// '.' is turned into ',' before parsing with the current culture, so the result depends on
		/// that culture's use of the comma. Unparsable text throws ArgumentException.
		/// </summary>
		public static double ValReal(this string wert) {
			double retval = 0d;
			wert = wert.Replace('.', ',');
			if (!Double.TryParse(wert, out retval)) {
				throw new ArgumentException("Could not convert '" + wert + "' into System.Double.", "wert");
			}
			return retval;
		}

		/// <summary>
		/// A value starting with "0" loses its leading zeros and blanks: "00123" gives "123".
		/// Otherwise it joins parts of rechts and hoch formatted with three decimals and the last
		/// six characters of pkn.
		/// </summary>
		public static string PKN15( this string pkn, double rechts, double hoch) {
			string holepkn;
			var p1 = new double[1];
			var p2 = new double[1];
			p1[0] = rechts;
			p2[0] = hoch;
			if (pkn.StartsWith("0")) {
				holepkn = VM_NulEli(pkn);
				holepkn = holepkn.Trim();
			} else {
				string rechtsS = p1[0].ToString("F3");
				string p1pkn;
				// An 11-character rechts gives "3" plus its first four characters, and a
				// 12-character one gives its first five. Any other length gives nothing, so the
				// result gets shorter.
				switch(rechtsS.Length) {
				case 11:
					p1pkn = "3" + rechtsS.Substring(0, 4);
					break;
				case 12:
					p1pkn = rechtsS.Substring(0, 5);
					break;
				default:
					p1pkn = "";
					break;

				}
				string hochS = p2[0].ToString("F3");
				string p2pkn;
				switch(hochS.Length) {
				case 11:
					p2pkn = hochS.Substring(0, 4);
					break;
				default:
					p2pkn = "";
					break;

				}
				// Left-padding to 15 makes Substring(9, 6) the last six characters for values up
				// to 15 long.
				var w1pkn = pkn.PadLeft( 15);
				string w2pkn = w1pkn.Substring( 9, 6);
				holepkn = p1pkn + p2pkn + w2pkn;
			}
			return holepkn;
		}

		/// <summary>
		/// Builds the numeral greedily by recursion: 1994 gives M, CM, XC, IV, so "MCMXCIV". 0
		/// gives an empty string, and values outside 0–3999 throw.
		/// </summary>
		public static string ToRoman(int number)
        {
			if ((number < 0) || (number > 3999)) throw new ArgumentOutOfRangeException("insert value betwheen 1 and 3999");
			if (number < 1) return string.Empty;
			if (number >= 1000) return "M" + ToRoman(number - 1000);
			if (number >= 900) return "CM" + ToRoman(number - 900);
			if (number >= 500) return "D" + ToRoman(number - 500);
			if (number >= 400) return "CD" + ToRoman(number - 400);
			if (number >= 100) return "C" + ToRoman(number - 100);
			if (number >= 90) return "XC" + ToRoman(number - 90);
			if (number >= 50) return "L" + ToRoman(number - 50);
			if (number >= 40) return "XL" + ToRoman(number - 40);
			if (number >= 10) return "X" + ToRoman(number - 10);
			if (number >= 9) return "IX" + ToRoman(number - 9);
			if (number >= 5) return "V" + ToRoman(number - 5);
			if (number >= 4) return "IV" + ToRoman(number - 4);
			if (number >= 1) return "I" + ToRoman(number - 1);
			throw new ArgumentOutOfRangeException("something bad happened");
		
        }
	

		#endregion Methods
	}
}
