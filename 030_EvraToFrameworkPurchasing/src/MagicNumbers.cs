namespace EvraTo.Framework.Purchasing
{
    /// <summary>
    /// Named numbers the paging loops start and stop at (cast to int).
    /// </summary>
    public enum MagicNumbers
    {
        NUMBER_ZERO = 0,
        NUMBER_ONE = 1
    }
}
