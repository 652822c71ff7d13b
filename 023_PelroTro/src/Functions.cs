public static class Functions
{
    static Functions()
    {
    }
}
