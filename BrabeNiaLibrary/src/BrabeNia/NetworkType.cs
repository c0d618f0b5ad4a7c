namespace BrabeNia
{
    /// <summary>
    /// Connection type chosen in the main form; config.xml stores it as its number.
    /// </summary>
    public enum NetworkType
    {
        Auto,
        Modem,
        Adsl,
        Cable,
        LAN,
        Isdn,
        Gprs,
        Wifi
    }
}
