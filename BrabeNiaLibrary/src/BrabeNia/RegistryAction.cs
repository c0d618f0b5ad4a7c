namespace BrabeNia
{
    /// <summary>
    /// What SetRegistry does with a FasterEntity: nothing, set its value, or delete it.
    /// </summary>
    public enum RegistryAction
    {
        None,
        Add,
        Del
    }
}
