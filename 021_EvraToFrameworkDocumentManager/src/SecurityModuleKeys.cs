namespace EvraTo.Framework.DocumentManager
{
    /// <summary>
    /// The modules whose security keys the screens ask for, by name.
    /// </summary>
    public enum SecurityModuleKeys
    {
        DocumentManager,
    }
}
