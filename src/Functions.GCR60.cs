public static partial class Functions
{
}
