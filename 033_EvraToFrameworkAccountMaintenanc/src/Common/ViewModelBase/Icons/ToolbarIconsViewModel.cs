namespace EvraTo.Framework.Common.ViewModelBase.Icons
{
    /// <summary>
    /// The toolbar icons that the vessel account controller's period menus name; each member's
    /// name is the icon's resource key.
    /// </summary>
    public static class ToolbarIconsViewModel
    {
        public const string LedgerGeometry = "LedgerGeometry";
    }
}
