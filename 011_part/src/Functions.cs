using PelroTro;


public static class Functions
    {

    static Functions()
        {
        }
    }
