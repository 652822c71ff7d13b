using PelroTro;


public static partial class Functions
    {

    }
