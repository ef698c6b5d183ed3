namespace EvraTo.Framework.OnboardCrewing.Model
{
    /// <summary>
    /// Labels of the onboard crewing menus; no file gives them, so each is its member's name.
    /// </summary>
    public static class EvraToConstants
    {
        public static class MenuItemLabel
        {
            public const string Print = "Print";
            public const string Refresh = "Refresh";
        }
    }
}
