namespace EvraTo.Framework.Homepage
{
    /// <summary>
    /// The module a page of the homepage is registered in, as page sources name it.
    /// </summary>
    public static class SourceModules
    {
        public const string Home = Constant.ModuleName;
    }

    /// <summary>
    /// The views of the homepage, by the names they are registered under.
    /// </summary>
    public static class SourceViews
    {
        public const string VesselOverviewView = Constant.VesselOverviewView;
    }
}
