namespace EvraTo.Framework.Purchasing
{
    /// <summary>
    /// The names the purchasing module registers its views under (ModuleInit), for navigation.
    /// </summary>
    public static class ContentViewNames
    {
        public static class Module
        {
            public const string EntityProcurementNavItemView = "EntityProcurementNavItemView";
        }
    }
}
