/// <summary>
/// Chooses how StreamProviderEnumerator opens a recorded stream: plain or GZip-decompressed.
/// </summary>
public enum StreamMode

{

    File,

    IonicZipEntry,

    ZipEntry,

    GZipFile,

    GZipEntry,

    IonicGZipEntry

}
