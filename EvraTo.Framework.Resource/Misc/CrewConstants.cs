namespace EvraTo.Framework.Resource.Misc
{
    /// <summary>
    /// Names the crew screens navigate by.
    /// </summary>
    public static class CrewConstants
    {
        /// <summary>The view name of the crew member's bio-data page.</summary>
        public const string BioDataViewName = "BioDataNavItem";
    }
}
