namespace EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache
{
    /// <summary>
    /// The cached stored code and label of an enum member, as the crew screens call them
    /// (EnumMetadataCache.GetCachedKey(value)); the cache is EnumMetadataExtensions'.
    /// </summary>
    public static class EnumMetadataCache
    {
        /// <summary>
        /// The member's stored code, or null when it has none.
        /// </summary>
        public static string GetCachedKey<T>(T value)
        {
            return EnumMetadataExtensions.GetCachedKey(value);
        }

        /// <summary>
        /// The member's label: its EnumValueData Name, else its member name.
        /// </summary>
        public static string GetCachedDescription<T>(T value)
        {
            return EnumMetadataExtensions.GetCachedDescription(value);
        }
    }
}
