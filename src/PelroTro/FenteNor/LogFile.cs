using System;
using System.IO; 
using System.Windows.Forms; 

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Import log. The file is created when DateiName is set. The header is written lazily before
	/// the first message, and a log that never received a message is deleted on close.
	/// </summary>
	public sealed class LogFile: ILogFile
	{
		public LogFile()
		{
			this._Geschlossen = true;
			this._Geschrieben = false;

	    } //end of LogFile

		private string _DateiName;

		public string DateiName
		{
			get
			{
				return _DateiName;
			}
			set
			{
				// Closes any previous log first, so a second import never leaves the old stream
				// open.
				this.SchließeLog();
				_DateiName = value;
				// This resets the header to the opening time. Kopfmeldung must therefore be set
				// after DateiName, or the added text is lost.
				_Kopfmeldung = "Start der Logdatei am: " + DateTime.Now.ToLongDateString() + " um: " + DateTime.Now.ToLongTimeString() + "\r\n\r\n";
				// FileMode.Create truncates an existing log of the same name.
				fs1 = new FileStream(DateiName, FileMode.Create, FileAccess.Write);
				s1 = new StreamWriter(fs1);
				this._Geschlossen = false;
				this._Geschrieben = false;
			} //end of set
		} //end of property DateiName

		private string _Kopfmeldung;

		public string Kopfmeldung
		{
			set
			{
				// Appends rather than replaces, so several assignments build up the header.
				_Kopfmeldung = _Kopfmeldung + value;
			}
		} //end of property Kopfmeldung

		private FileStream fs1;
		private StreamWriter s1;

		public void SchreibeMeldung( string Meldung )
		{
			// No-op while closed: messages sent before DateiName is set, or after SchließeLog, are
			// dropped.
			if (!_Geschlossen)
			{
				if (! _Geschrieben)
				{
					s1.WriteLine(_Kopfmeldung);
				}
				s1.WriteLine(Meldung);
				// Flushes after every line, so the log holds everything up to a crash.
				s1.Flush(); 
				fs1.Flush();
				_Geschrieben = true;
			}
		} //end of SchreibeMeldung

		private bool _Geschlossen;

		public void SchließeLog()
		{
			if (!_Geschlossen)
			{
				if (_Geschrieben)
				{
					// Written before the writer is disposed, because SchreibeMeldung needs the
					// open stream.
					this.SchreibeMeldung("Schließen der Logdatei am: " + DateTime.Now.ToLongDateString() + " um: " + DateTime.Now.ToLongTimeString());
				}
				if (s1 != null)
				{
					s1.Dispose();
					s1 = null;
				}
				if (fs1 != null)
				{
					fs1.Dispose();
					fs1 = null;
				}
				// A log that was opened but never written to is removed, so imports with nothing
				// to report leave no file behind.
				if (!_Geschrieben)
				{
					File.Delete(_DateiName);
				}
			}
			// Also set when already closed, so repeated calls are harmless.
			_Geschlossen = true;

		} //end of SchließeLog

		public bool Geschlossen
		{
			get
			{
				return _Geschlossen;
			} //end of get
		} //end of property Geschlossen

		private bool _Geschrieben;

		public bool Geschrieben
		{
			get
			{
				return _Geschrieben;
			} //end of get
		} //end of property Geschrieben
	} //end of class LogFile
} //end of namespace PelroTro.FenteNor
