namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Cbm standard condition.
    /// </summary>
    public enum CbmStandardCondition
    {
        Inactive,
        Green,
        Yellow,
        Orange,
        Normal
    }
}
