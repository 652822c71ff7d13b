/// <summary>
/// List of the simple geometries of a surface or curve; SimpleSurfaceGeometries is the class.
/// </summary>
public interface ISimpleSurfaceGeometries
    {
    void Add(ISimpleSurfaceGeometry item);

    int Count { get; }

    ISimpleSurfaceGeometry this[int index] { get; }
    }
