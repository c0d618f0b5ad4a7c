namespace BrabeNia
{
    /// <summary>
    /// The engine that the web speed test loads pages with.
    /// </summary>
    public enum BrowserType
    {
        Internet,
        Gecko
    }
}
