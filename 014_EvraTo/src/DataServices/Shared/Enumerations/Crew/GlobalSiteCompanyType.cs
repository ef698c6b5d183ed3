/*
 * Thirty site and company categories, each carrying a spaced display Name and a string KeyValue
 * that matches its identifier character for character. None sets a number, so values follow
 * declaration order from All = 0 to Training = 29. Any change to that order renumbers every later
 * member, which matters wherever the integer rather than the key is kept.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The kind of company site a user or company belongs to (office, branch, agent ...); the key
    /// is the site type code.
    /// </summary>
    public enum GlobalSiteCompanyType
    {
        [EnumValueData(Name = "All", KeyValue = "All")]
        All,

        [EnumValueData(Name = "Both", KeyValue = "Both")]
        Both,

        [EnumValueData(Name = "Global", KeyValue = "Global")]
        Global,

        [EnumValueData(Name = "Global Site", KeyValue = "GlobalSite")]
        GlobalSite,

        [EnumValueData(Name = "Site", KeyValue = "Site")]
        Site,

        /// <summary>
        /// Site (4) and SITE (5) are distinct members whose names and keys differ only by letter
        /// case, so anything matching keys without regard to case cannot tell them apart.
        /// </summary>
        [EnumValueData(Name = "SITE", KeyValue = "SITE")]
        SITE,

        [EnumValueData(Name = "No Site", KeyValue = "NoSite")]
        NoSite,

        [EnumValueData(Name = "Main Office", KeyValue = "MainOffice")]
        MainOffice,

        /// <summary>
        /// The display name has a space where the key and identifier keep an underscore: "PRINCIPLE
        /// OFFICE" against "PRINCIPLE_OFFICE".
        /// </summary>
        [EnumValueData(Name = "PRINCIPLE OFFICE", KeyValue = "PRINCIPLE_OFFICE")]
        PRINCIPLE_OFFICE,

        [EnumValueData(Name = "BRANCH", KeyValue = "BRANCH")]
        BRANCH,

        [EnumValueData(Name = "Office", KeyValue = "Office")]
        Office,

        [EnumValueData(Name = "Regional", KeyValue = "Regional")]
        Regional,

        [EnumValueData(Name = "Local", KeyValue = "Local")]
        Local,

        [EnumValueData(Name = "Shore", KeyValue = "Shore")]
        Shore,

        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        Vessel,

        [EnumValueData(Name = "Internal", KeyValue = "Internal")]
        Internal,

        [EnumValueData(Name = "External Agent", KeyValue = "ExternalAgent")]
        ExternalAgent,

        [EnumValueData(Name = "Area Group Manager", KeyValue = "AreaGroupManager")]
        AreaGroupManager,

        [EnumValueData(Name = "Client", KeyValue = "Client")]
        Client,

        /// <summary>
        /// TPA (19) and UCM (23) keep the same upper-case text in Name, KeyValue and identifier.
        /// </summary>
        [EnumValueData(Name = "TPA", KeyValue = "TPA")]
        TPA,

        [EnumValueData(Name = "Crewing Office", KeyValue = "CrewingOffice")]
        CrewingOffice,

        [EnumValueData(Name = "Crew Management", KeyValue = "CrewManagement")]
        CrewManagement,

        [EnumValueData(Name = "Technical Crew", KeyValue = "TechnicalCrew")]
        TechnicalCrew,

        [EnumValueData(Name = "UCM", KeyValue = "UCM")]
        UCM,

        /// <summary>
        /// The key keeps both underscores of the identifier, while the display name replaces them
        /// with spaces, so the two strings are not interchangeable.
        /// </summary>
        [EnumValueData(Name = "Club Man Shared Manning Service", KeyValue = "ClubMan_Shared_ManningService")]
        ClubMan_Shared_ManningService,

        [EnumValueData(Name = "Due Diligence Sponsorship", KeyValue = "DueDiligenceSponsorship")]
        DueDiligenceSponsorship,

        [EnumValueData(Name = "Mobilisation Location", KeyValue = "MobilisationLocation")]
        MobilisationLocation,

        /// <summary>
        /// InDevelopment (27), Production (28) and Training (29) close the list; a new member added
        /// after them takes 30 without moving any earlier value.
        /// </summary>
        [EnumValueData(Name = "In Development", KeyValue = "InDevelopment")]
        InDevelopment,

        [EnumValueData(Name = "Production", KeyValue = "Production")]
        Production,

        [EnumValueData(Name = "Training", KeyValue = "Training")]
        Training
    }
}
