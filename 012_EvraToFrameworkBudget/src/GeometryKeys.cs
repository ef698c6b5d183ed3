namespace EvraTo.Framework.Budget
{
    /// <summary>
    /// Resource keys of the menu icons the seniority maintainer names (the sibling maintainers
    /// pass the same keys as literals).
    /// </summary>
    public static class GeometryKeys
    {
        public const string PlusGeometry = "PlusGeometry";
        public const string EditGeometry = "EditGeometry";
        public const string CloneGeometry = "CloneGeometry";
    }
}
