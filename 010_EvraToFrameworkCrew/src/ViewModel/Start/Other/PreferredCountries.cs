namespace EvraTo.Framework.Crew.ViewModel.Start.Other
{
    /// <summary>
    /// Countries listed first, in this order, in the medical history's country list; each key is
    /// a country id. No file names any, so the list keeps its own order.
    /// </summary>
    public enum PreferredCountries
    {
    }
}
