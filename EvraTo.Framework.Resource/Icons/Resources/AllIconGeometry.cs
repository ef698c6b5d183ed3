namespace EvraTo.Framework.Resource.Icons.Resources
{
    /// <summary>
    /// The keys of the icon geometries in the resource dictionaries, one member per key, for a
    /// ResourceIcon to name.
    /// </summary>
    public static class AllIconGeometry
    {
        public const string AlertGeometry = "AlertGeometry";
    }
}
