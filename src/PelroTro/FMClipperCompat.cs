using System;

namespace PelroTro {
	public static class FMClipperCompat {
		/// <summary>
		/// static c-tor
		/// </summary>
		static FMClipperCompat() {
		}
		/// <summary>
		/// Ermittelt, ob ein Laufwerk (Buchstabe:) vorhanden ist
		/// </summary>
		/// <param name="drive">Laufwerksbuchstabe incl : (Doppelpunkt)</param>
		public static bool IsDisk(string drive) {
			// Expects the form "C:", matched exactly and case-sensitively against entries such as
			// "C:\".
			string[] drives = System.Environment.GetLogicalDrives();
			bool ret = false;
			foreach (string str in drives) {
				if (str == drive + "\\") {
					ret = true;
				}
			}
			return ret;
		}
	}
}
