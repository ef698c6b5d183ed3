namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Oil brand status.
    /// </summary>
    public enum OilBrandStatus
    {
        Deactive,
        Active,
        Inactive
    }
}
