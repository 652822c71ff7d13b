/// <summary>
/// Three named constants with explicit values 0, 1 and 2, so stored or cast numbers keep meaning
/// the same member.
/// </summary>
public enum AusgabeFormatPunkteTXT
{
    CSV_NRW_VOMKA = 0,
    CSV_NRW_ANKA = 1,
    LiPuLi_HE = 2
}
