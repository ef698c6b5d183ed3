namespace EvraTo.Framework.Common.Enumerations
{
    /// <summary>
    /// The colour of a checklist status circle: status 1 is green, 2 yellow and 3 red.
    /// </summary>
    public enum ColorStatusType
    {
        Green = 1,
        Yellow = 2,
        Red = 3
    }
}
