/// <summary>
/// A read-only application identity made of a name, a version text and a GIS extension flag.
/// </summary>
public interface IGCRNASApplication
{
    string AppName { get; }
    bool IsGisExtension { get; }
    string Versionnr { get; }
}
