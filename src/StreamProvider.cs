/*
 * Collects NAS and XML input streams from plain files, GZip files and ZIP archives, and hands them
 * out one at a time through enumeration. DoIt sorts each given path by its extension and records
 * an InternalStreamDescription for each readable stream. It descends into ZIP entries and one
 * further level of nested ZIP archives, and reports anything else through the Errormessage event.
 * StreamProviderEnumerator then walks that list by index, opens each stream only when it is
 * reached and disposes the previous one on each MoveNext. DoIt must run before enumerating, and
 * Close, which disposes the archive file streams that zip entries read from, belongs after
 * enumeration ends.
 */
using System;
using System.IO.Compression;
using System.Collections;
using System.Collections.Generic;
using System.IO;

  public sealed class StreamProvider : IEnumerable
  {
      

        /// <summary>
        /// Descriptions gathered by Initialize in input order, with archives expanded into their
        /// entries; the enumerator reads them by index through GetStreamDescription and
        /// StreamsCount. Null until DoIt runs.
        /// </summary>
        private List<InternalStreamDescription> Streams;



        /// <summary>
        /// The paths exactly as passed to the constructor; archive contents are not added here, so
        /// FileNamesCount can differ from StreamsCount.
        /// </summary>
        private string[] _FileNames;

        /// <summary>
        /// Open file streams of outer ZIP archives, kept so their entries can still be opened
        /// during enumeration; released by Close.
        /// </summary>
        private List<FileStream> FileStreams;

        /// <summary>
        /// Raised through OnPasswortEvent; handlers receive a StreamProviderPasswortEventArgs
        /// carrying a file name and a password.
        /// </summary>
        public event StreamProviderPasswortEventHandler Passwort;

        // Ein Ereignis, das signalisiert werden soll.
        public event StreamProviderErrormessageEventHandler Errormessage;

        // Der Standardkonstruktor
        private StreamProvider() { }

        // Der Konstruktor. Er enthält die Namen der zu 
        // verarbeitenden Dateien und u.U. einen Verzeichnispfad.
        public StreamProvider(string[] filenames)
        {

            // Only the array reference is stored and nothing is checked, so a null array first
            // fails in Initialize's foreach.
            _FileNames = filenames;

        }

        /// <summary>
        /// Public trigger for Initialize; it must run before enumerating, because Streams stays
        /// null until then and StreamsCount would throw.
        /// </summary>
        public void DoIt()
	       {
		      Initialize();
	       }

        // Initialisieren des StreamProvider Objektes
        // Initialisieren bedeutet: Die Beschreibungen der Datenströme zu sammeln.
        private void Initialize()
        {

            // New lists on every call, so descriptions from an earlier run are dropped.
            Streams = new List<InternalStreamDescription>();

            FileStreams = new List<FileStream>();

            foreach (string filename in _FileNames)
            {

               // Path.GetExtension returns only the last extension with its dot, so "a.xml.gz"
               // yields ".gz"; a name without an extension yields an empty string and lands in the
               // default case.
               string extension = GetFileExtension(filename);


                // Matching ignores case: ".XML" and ".xml" take the same branch.
                switch (extension.ToLower()) //was ist die erforderliche Operation?

                {

                      // Handelt es sich um eine xml-Datei?
                    case ".xml":

                        // The file is only recorded here; the enumerator opens it later.
                        InitializeXmlFile(filename);

                        break;


                    // Handelt es sich um eine NAS-Datei?
                    case ".nas":

                        InitializeXmlFile(filename);

                        break;

                    // Handelt es sich um ein Archiv in einem
                    // Behälter?
                    case ".zip":

                        // An archive is expanded now into one description per usable entry.
                        InitializeZipFile(filename);

                        break;

                    // Handelt es sich um eine GZip-Datei?
                    case ".gz":

                        // A .gz file becomes one description; decompression happens when the
                        // enumerator opens it.
                        InitializeGZipFile(filename);

                        break;

                    default:
                        // Unsupported files are reported, not thrown; with no Errormessage
                        // subscriber the message is lost and the file is simply skipped.
                        RaiseErrormessageEvent("NE1000 Die Datei '" + filename + "' kann nicht verarbeitet werden, da '" + extension + "' keine Dateiendung ist, die NAS-Daten enthält.");
                        break;


                }

            }

        }

        /// <summary>
        /// Records a plain file as one File-mode description, with the same path as both FileName
        /// and ExternalFileName; the console line shows the path and the running count.
        /// </summary>
        private void InitializeXmlFile(string filename)
        {

            InternalStreamDescription streamdescription = new InternalStreamDescription();

            streamdescription.Mode = StreamMode.File;

            streamdescription.FileName = filename;

            streamdescription.ExternalFileName = filename;

            Streams.Add(streamdescription);

            Console.WriteLine("InitializeXmlFile:" + filename + " " + Streams.Count.ToString());

        }

        /// <summary>
        /// ZipEntry and GZipEntry descriptions read through these file streams, so this belongs
        /// after enumeration is finished; clearing the list makes a second call do nothing.
        /// </summary>
        public void Close()

        {

            foreach (FileStream fs in FileStreams)

            {

                fs.Dispose();

            }

            FileStreams.Clear();

        }


        private void InitializeZipFile(string filename)

        {

            // Opened read-only with FileShare.Read, so other readers may open the archive at the
            // same time.
            FileStream raeuberpistole = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);

            FileStreams.Add(raeuberpistole);  //  wir müssen den Dateistrom am Leben erhalten, bis die Arbeit am ZipFile erledigt ist.

            // The archive object is not stored; its entries keep referring to it and to the file
            // stream beneath it.
            ZipArchive zf = new ZipArchive(raeuberpistole);

            foreach (ZipArchiveEntry zipentry in zf.Entries)

            {

                // Name is the entry's file name without its folder path, so folders inside the
                // archive do not affect the choice.
                string extension = GetFileExtension(zipentry.Name);

                switch (extension.ToLower()) //was ist die erforderliche Operation?

                {

                    // Handelt es sich um eine xml-Datei?
                    case ".xml":

                        // XML and NAS entries become ZipEntry descriptions whose ExternalFileName
                        // is the archive path.
                        Streams.Add(GetInternalStreamDescription(zipentry, filename));

                        break;


                    // Handelt es sich um eine NAS-Datei?
                    case ".nas":

                        Streams.Add(GetInternalStreamDescription(zipentry, filename));

                        break;

                    // Handelt es sich um ein Archiv in einem
                    // Behälter?
                    case ".zip":

                        // A nested archive is expanded one level only; InitializeZipEntry accepts
                        // just XML and NAS entries, so archives or .gz files inside it are
                        // reported as errors.
                        InitializeZipEntry(zipentry, filename);

                        break;

                    // Handelt es sich um eine GZip-Datei?
                    case ".gz":

                        // A .gz entry is recorded for GZip decompression on read, not opened now.
                        InitializeGZipEntry(zipentry, filename);

                        break;

                    default:
                        // FullName includes the entry's folder path within the archive.
                        RaiseErrormessageEvent("NE1001 Die in " + filename + " enthaltene Datei '" + zipentry.FullName + "' kann nicht verarbeitet werden, da '" + extension + "' keine Dateiendung ist, die NAS-Daten enthält.");
                        break;

                }

            }

        }

        /// <summary>
        /// Like InitializeXmlFile but in GZipFile mode, which makes the enumerator wrap the file in
        /// a GZipStream.
        /// </summary>
        private void InitializeGZipFile(string filename)
        {

            InternalStreamDescription streamdescription = new InternalStreamDescription();

            streamdescription.Mode = StreamMode.GZipFile;

            streamdescription.FileName = filename;

            streamdescription.ExternalFileName = filename;

            Streams.Add(streamdescription);

        }
        /// <summary>
        /// Builds a ZipEntry description and then changes its Mode, so the enumerator opens the
        /// entry and decompresses it with GZip.
        /// </summary>
        private void InitializeGZipEntry(ZipArchiveEntry aktzipentry, string filename)

        {

            InternalStreamDescription streamdescription = GetInternalStreamDescription(aktzipentry, filename);

            streamdescription.Mode = StreamMode.GZipEntry;

            Streams.Add(streamdescription);

        }
        private void InitializeZipEntry(ZipArchiveEntry aktzipentry, string filename)

        {
            // The nested archive is read from the entry's own stream; neither is stored, and the
            // descriptions added below point to its entries.
            ZipArchive zf = new ZipArchive(aktzipentry.Open());
            foreach (ZipArchiveEntry zipentry in zf.Entries)

            {

                string extension = GetFileExtension(zipentry.Name);

                switch (extension.ToLower()) //was ist die erforderliche Operation?

                {

                    // Handelt es sich um eine xml-Datei?
                    case ".xml":

                        // ExternalFileName stays the outer archive path, not the nested archive's
                        // name, so messages name the file on disk.
                        Streams.Add(GetInternalStreamDescription(zipentry, filename));

                        break;

                    // Handelt es sich um eine NAS-Datei?
                    case ".nas":

                        Streams.Add(GetInternalStreamDescription(zipentry, filename));

                        break;

                    default:
                        // Unlike NE1001, this message uses the entry's bare Name and gives no
                        // extension.
                        RaiseErrormessageEvent("NE1002 Die in '" + filename + "' enthaltene Datei '" + zipentry.Name + "' kann nicht verarbeitet werden.");
                        break;

                }

            }

        }

        /// <summary>
        /// Can assign ZipEntry.Entry directly because the InternalStreamDescription constructor
        /// always creates the InternalZipEntry; FileName is the entry's bare name, ExternalFileName
        /// the containing file's path.
        /// </summary>
        private InternalStreamDescription GetInternalStreamDescription(ZipArchiveEntry zipentry, string filename)
        {

            InternalStreamDescription streamdescription = new InternalStreamDescription();

            streamdescription.Mode = StreamMode.ZipEntry;

            streamdescription.ZipEntry.Entry = zipentry;

            streamdescription.FileName = zipentry.Name;

            streamdescription.ExternalFileName = filename;

            return streamdescription;

        }

        #region IEnumerable Members

        /// <summary>
        /// Each call creates a new enumerator over the current Streams list; foreach yields plain
        /// objects that the caller casts to StreamDescription.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {

            return new StreamProviderEnumerator(this);

        }
        #endregion

        /// <summary>
        /// Number of recorded streams; the enumerator derives its last index from it.
        /// </summary>
        internal int StreamsCount

        {
            get
            {
                return Streams.Count;
            }
        }

        /// <summary>
        /// Shared by the top-level paths and the archive entry names, so both are classified the
        /// same way.
        /// </summary>
        internal string GetFileExtension(string filename)
        {

            string extension = Path.GetExtension(filename);


        return extension;



        }

        /// <summary>
        /// No bounds check of its own; an index out of range throws from the list indexer.
        /// </summary>
        internal InternalStreamDescription GetStreamDescription(int i)

        {


            return Streams[i];

        }

        /// <summary>
        /// Also used by the enumerator for entries that fail to open.
        /// </summary>
        internal void RaiseErrormessageEvent(string errormessage)
        {

            StreamProviderErrormessageEventArgs e = new StreamProviderErrormessageEventArgs();
            e.Message = errormessage;
            OnErrormessageEvent(e);
        }
        internal void OnErrormessageEvent(StreamProviderErrormessageEventArgs e)
        {
            // With no subscriber the message is dropped silently.
            if (Errormessage != null) Errormessage(this, e);
        }


        internal void OnPasswortEvent(StreamProviderPasswortEventArgs passworteventargs)
        {
            // With no subscriber nothing happens and the event args stay unchanged.
            if (Passwort != null) Passwort(this, passworteventargs);
        }


        /// <summary>
        /// Valid indices run from 0 to FileNamesCount - 1: with three names, i = 3 throws
        /// ArgumentOutOfRangeException, as does any negative i.
        /// </summary>
        internal string GetFileName(int i)
        {
            if (i < 0)
            {

                throw new System.ArgumentOutOfRangeException("i", "i ist " + i.ToString() + ", sollte aber größer als -1 sein.");

            }

            if (_FileNames.Length > i)

            {

                return _FileNames[i];

            }
            else

            {

                throw new System.ArgumentOutOfRangeException("i", "i ist " + i.ToString() + ", sollte aber kleiner als " + _FileNames.Length.ToString() + " sein.");

            }

        }



        /// <summary>
        /// Counts the paths given, not the streams found in them.
        /// </summary>
        internal int FileNamesCount
        {
            get
            {
                return _FileNames.Length;
            }

        }


    }


/// <summary>
/// Carries the text of one error message to Errormessage handlers.
/// </summary>
public class StreamProviderErrormessageEventArgs : EventArgs
{
    protected string _Message;

    // Eigenschaft, die die Fehlermeldung enthält
    public virtual string Message
    {

        // gibt den Wert von _Message zurück
        get
        {
            return _Message;
        }

        // legt den Wert von _Message fest
        set
        {
            _Message = value;
        }

    }





}


    /// <summary>
    /// What the enumerator yields: an open stream, the name it came from and its length, or -1 when
    /// the stream cannot report one.
    /// </summary>
    public class StreamDescription

    {

        public Stream Stream;

        public string FileName;

        public long Length;

        /// <summary>
        /// A GZipStream built without leaveOpen also disposes the stream it wraps, so the file or
        /// entry stream beneath is released as well.
        /// </summary>
        public void Close()

        {

            if (Stream != null) Stream.Dispose();

        }

    }

    /// <summary>
    /// Holds the archive entry a description will open; the parameterless constructor leaves Entry
    /// null until it is assigned.
    /// </summary>
    internal class InternalZipEntry

    {

        public ZipArchiveEntry Entry;

        public InternalZipEntry()

        {

        }

        public InternalZipEntry(ZipArchiveEntry entry)

        {

            Entry = entry;

        }

    }


    /// <summary>
    /// One stream as recorded before it is opened: Mode chooses how the enumerator opens it,
    /// FileName is the path or entry name, and ExternalFileName is the file on disk it came from.
    /// </summary>
    internal class InternalStreamDescription

    {

        public string ExternalFileName;

        public string FileName;

        public InternalZipEntry ZipEntry;

        public StreamMode Mode;

        public InternalStreamDescription()

        {

            // Created up front so callers can set ZipEntry.Entry without a null check.
            ZipEntry = new InternalZipEntry();

        }

    }


  /// <summary>
  /// Walks a provider's descriptions by index and keeps only one stream open at a time; the
  /// StreamDescription from Current is closed on the next MoveNext, so a caller must finish reading
  /// it before advancing.
  /// </summary>
  public sealed class StreamProviderEnumerator : IEnumerator, IDisposable

  {

          /// <summary>
          /// Index of the current description; -1 before the first MoveNext.
          /// </summary>
          private int Index;

          /// <summary>
          /// Holds the last valid index, StreamsCount - 1, not the count itself.
          /// </summary>
          private int Length;

          private InternalStreamDescription Item;

          /// <summary>
          /// The value MoveNext returns; false after the last item, or when a failing zip entry was
          /// the last one.
          /// </summary>
          private bool Allowed;

        private StreamProvider StreamProvider;

        private StreamDescription StreamDescription;

        public StreamProviderEnumerator(StreamProvider streamprovider)

        {

            this.StreamProvider = streamprovider;

            // Reads StreamsCount here, so the provider must already have run DoIt.
            _Reset();

        }


        /// <summary>
        /// With two streams Length is 1: the first call moves Index from -1 to 0, the second from 0
        /// to 1, and the third finds 1 &lt; 1 false and returns false. With no streams Length is -1
        /// and the first call returns false.
        /// </summary>
        bool IEnumerator.MoveNext()

        {

            // The previous stream is closed first, so anything taken from Current earlier becomes
            // unreadable here.
            CloseStream();

            if (Index < Length)
            {

                Index = Index + 1;
                Item = this.StreamProvider.GetStreamDescription(Index);

                SetNextStreamDescription();

            }
            else
            {

                // Index is not advanced, so repeated calls keep returning false.
                Allowed = false;

            }

            return Allowed;

        }


        /// <summary>
        /// Opens the stream for Item according to its Mode, fills a new StreamDescription and sets
        /// Allowed; when a ZipEntry fails it moves on to the following item by recursion.
        /// </summary>
        private void SetNextStreamDescription()

        {

            if (this.StreamDescription != null)
            {

                // May dispose what CloseStream already closed; disposing a stream twice has no
                // further effect.
                if (this.StreamDescription.Stream != null) this.StreamDescription.Stream.Dispose();

                this.StreamDescription = null;

            }

            this.StreamDescription = new StreamDescription();

            this.StreamDescription.FileName = Item.FileName;

            switch (Item.Mode)

            {

                case StreamMode.File:


                    // A 16 KB buffer and SequentialScan suit reading each file once from start to
                    // end.
                    this.StreamDescription.Stream = new FileStream(Item.FileName, FileMode.Open, FileAccess.Read, FileShare.Read, 16 * 1024, FileOptions.SequentialScan);


                    Allowed = true;


                    break;

                case StreamMode.GZipFile:


                    // The data is decompressed as it is read.
                    this.StreamDescription.Stream = new GZipStream(new FileStream(Item.FileName, FileMode.Open, FileAccess.Read, FileShare.Read, 16 * 1024, FileOptions.SequentialScan), System.IO.Compression.CompressionMode.Decompress);


                    Allowed = true;


                    break;

                case StreamMode.GZipEntry:

                    // Opening the entry needs the archive's file stream to be open, so Close must
                    // not have run yet.
                    this.StreamDescription.Stream = new GZipStream(Item.ZipEntry.Entry.Open(), System.IO.Compression.CompressionMode.Decompress);

                    Allowed = true;

                    break;

                case StreamMode.ZipEntry:

                    // Only ZipEntry mode catches failures; errors opening files or GZip entries
                    // propagate out of MoveNext.
                    try
                    {

                        this.StreamDescription.Stream = Item.ZipEntry.Entry.Open();

                        // The entry's uncompressed size is taken from the archive entry rather
                        // than from the opened stream.
                        this.StreamDescription.Length = Item.ZipEntry.Entry.Length;

                        Allowed = true;

                    }

                    catch (Exception e)

                    {

                        Console.WriteLine(e.ToString());

                        this.StreamProvider.RaiseErrormessageEvent("Die in '" + Item.ExternalFileName + "' enthaltene Datei '" + Item.FileName + "' kann nicht geöffnet werden: " + e.Message);

                        Allowed = false;

                        // Skips ahead: the next item is tried recursively, and if it opens,
                        // Allowed becomes true and MoveNext still returns true; if the failing
                        // entry was the last one, Allowed stays false and enumeration ends. Each
                        // consecutive failing entry adds one recursion level.
                        if (Index < Length)
                        {

                            Index = Index + 1;
                            Item = this.StreamProvider.GetStreamDescription(Index);

                            SetNextStreamDescription();

                        }

                        // Returns early because the recursive call has already set the length for
                        // the item it opened.
                        return;

                    }

                    break;

            }


            if (Allowed)
            {

                // Zero means no length was set above, which holds for every mode except ZipEntry,
                // and for a zip entry of zero size.
                if (this.StreamDescription.Length == 0)
                {
                    try

                    {



                        // For a FileStream this is the file size.
                        this.StreamDescription.Length = this.StreamDescription.Stream.Length;

                    }

                    catch

                    {
                        Console.WriteLine("STREAMPROVIDERENUMERATOR.SETNEXTSTREAMDESCRIPTION StreamFileName " + this.StreamDescription.FileName + " StramLength: " + this.StreamDescription.Length.ToString());

                        // Streams that cannot report a length, such as a GZipStream, which throws
                        // NotSupportedException, are marked with -1.
                        this.StreamDescription.Length = -1;

                    }

                }

            }

        }


        object IEnumerator.Current

        {

            get
            {

                // Null before the first MoveNext; after MoveNext returns false this is still the
                // last description, whose stream is already closed.
                return this.StreamDescription;

            }

        }


        void IEnumerator.Reset()

        {

            // Only the indices are reset; a stream that is open stays open until the next MoveNext
            // or Dispose.
            _Reset();

        }


        private void _Reset()

        {

            Index = -1;

            // StreamsCount is read again, so descriptions from a later DoIt are picked up.
            Length = this.StreamProvider.StreamsCount - 1;


        }

        /// <summary>
        /// Closes the current stream but keeps the description object.
        /// </summary>
        private void CloseStream()
        {

            if (this.StreamDescription != null)
            {

                this.StreamDescription.Close();


            }

        }


        #region IDisposable Member



        void IDisposable.Dispose()

        {

            // foreach calls this when it ends, which releases the stream of the last item.
            CloseStream();

        }


        #endregion

    }
