namespace BrabeNia
{
    /// <summary>
    /// What formMain last applied, which the restart prompt reports.
    /// </summary>
    public enum ActionType
    {
        Boost,
        OriginalWindows
    }
}
