// The tests reach the model's internal steps. The csproj's InternalsVisibleTo item is not emitted
// while GenerateAssemblyInfo is false, so the attribute stands here.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
