namespace EvraTo.Framework.Common.Utility
{
    /// <summary>
    /// Keys of the navigation parameter dictionaries, as ProcurementMaintenanceNavigation writes
    /// them.
    /// </summary>
    public static class DictionaryKey
    {
        public const string CatalogueId = "CatalogueId";
    }
}
