namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Oil brand maintenance attribute lookup code.
    /// </summary>
    public enum OilBrandMaintenanceAttributeLookupCode
    {
        OilBrandCategory,
        OilBrandType,
        OilBrandStatus,
        OilType,
        Status,
        Category
    }
}
