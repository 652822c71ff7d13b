using System;
using System.Text;
using System.IO;

namespace PelroTro {
	/// <summary>
	/// Reads text line by line; the file constructor loads everything into memory first, in code
	/// page 1252.
	/// </summary>
	public sealed class FM_seqRead : IDisposable {
		/// <summary>
		/// Länge des gelesenen Dateiinhalts
		/// </summary>
		private int m_FileLength;
		/// <summary>
		/// Falls ein .NET-Objekt vorliegt, unterscheide ich
		/// Dispose im DLL-Sinne vom Disposen char-Datei
		/// </summary>
		private bool m_isNET;
		/// <summary>
		/// ggfs. per open benutztes StreamReplace-Objekt
		/// </summary>
		private System.IO.TextReader NETZwi;
		/// <summary>
		/// EoF-Seqread-spezifisches Attribut
		/// </summary>
		private bool m_EoF;
		public bool EoF {
			get {
				return m_EoF;
			}
		}

		/// <summary>
		/// ubiquitärer File-Constructor
		/// </summary>
		/// <param name="sFileName"></param>
		public FM_seqRead(string sFileName) {
			// The file is read fully and closed at once, so no file handle stays open; Length
			// counts the characters of the decoded text.
			using (System.IO.StreamReader reader = new System.IO.StreamReader(sFileName, System.Text.Encoding.GetEncoding(1252))) {
				string separate = reader.ReadToEnd();
				this.m_FileLength = separate.Length;
				reader.Close();
				this.NETZwi = new System.IO.StringReader(separate);
				this.m_isNET = true;
			};
		}
		/// <summary>
		/// ubiquitärer File-Constructor
		/// </summary>
		/// <param name="textReader"></param>
		public FM_seqRead(System.IO.TextReader textReader) {
			// Length stays 0 with this constructor; Dispose closes the passed reader.
			this.NETZwi = textReader;
			this.m_isNET = true;
		}
		/// <summary>
		/// Basis-Dispose
		/// </summary>
		public void Dispose() {
			Dispose(true);
		}
		/// <summary>
		/// Basis-Dispose-Variante
		/// </summary>
		/// <param name="disposing"></param>
		public void Dispose(bool disposing) {
			// m_isNET guards against closing twice; EoF is set even when already disposed.
			if (this.m_isNET) {
				NETZwi.Close();
				m_isNET = false;
			}
			m_EoF = true;
		}
		/// <summary>
		/// XSharp-kompatibilitäts-Close-Methode
		/// </summary>
		public void Schließen() {
			Dispose(true);
		}
		/// <summary>
		/// Destructor, fehlt Dispose()-Aufruf, kommt der Aufruf im dtor an
		/// </summary>
		~FM_seqRead() {
			// Closes only when Dispose has not run.
			if (this.m_isNET) {
				NETZwi.Close();
			}
		}
		/// <summary>
		/// Input-Getter (liest die Datei zeilenweise):
		/// setzt das EoF-Flag, wenn keine Zeile mehr gelesen wird
		/// </summary>
		public string Input {
			get {
				// EoF turns true only after a read returned null, so loops must check the returned
				// line, not just EoF before reading.
				string retWert = NETZwi.ReadLine();
				if (retWert == null) {
					m_EoF = true;
				};
				return retWert;
			}
		}

		public int Length {
			get {
				return m_FileLength;
			}
		}

	}

}
