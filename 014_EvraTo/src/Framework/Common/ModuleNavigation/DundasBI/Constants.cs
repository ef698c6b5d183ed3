namespace EvraTo.Framework.Common.ModuleNavigation.DundasBI
{
    /// <summary>
    /// View names of the DundasBI module, as its module registers them.
    /// </summary>
    public static class Constants
    {
        public const string ModuleName = "DundasBI";
        public const string StartView = "DundasBIStartView";
    }
}
