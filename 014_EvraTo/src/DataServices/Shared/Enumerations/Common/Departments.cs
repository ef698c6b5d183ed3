/*
 * Defines the department values as 59 enum members, each given a Name and a KeyValue text through
 * EnumValueData. The KeyValue always equals the member's identifier, and the Name either matches
 * it or splits its words with spaces. No member sets a number, so they take 0 to 58 in declaration
 * order, and a member inserted mid-list changes the number of every member after it. Several
 * members differ only in letter case, so a match on these texts must be case-sensitive to tell
 * them apart.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Departments.
    /// </summary>
    public enum Departments
    {
        /// <summary>
        /// ACCOUNTS is value 0, so an unassigned Departments field and default(Departments) both
        /// read as ACCOUNTS, not as None or Unknown.
        /// </summary>
        [EnumValueData(Name = "ACCOUNTS", KeyValue = "ACCOUNTS")]
        ACCOUNTS,

        [EnumValueData(Name = "Crew", KeyValue = "Crew")]
        Crew,

        [EnumValueData(Name = "Crewing", KeyValue = "Crewing")]
        Crewing,

        /// <summary>
        /// Name and KeyValue are the literal four-letter text Null, an ordinary non-null string;
        /// the member itself is value 3.
        /// </summary>
        [EnumValueData(Name = "Null", KeyValue = "Null")]
        Null,

        /// <summary>
        /// Operations (4) sits beside Operation (14) and OPERATIONS (29); all three KeyValues
        /// differ exactly, but Operations and OPERATIONS are equal once case is ignored.
        /// </summary>
        [EnumValueData(Name = "Operations", KeyValue = "Operations")]
        Operations,

        [EnumValueData(Name = "Marine", KeyValue = "Marine")]
        Marine,

        [EnumValueData(Name = "All", KeyValue = "All")]
        All,

        /// <summary>
        /// Technical (7) and TECHNICAL (45) differ only in case, so a case-insensitive lookup by
        /// KeyValue finds both.
        /// </summary>
        [EnumValueData(Name = "Technical", KeyValue = "Technical")]
        Technical,

        [EnumValueData(Name = "IT", KeyValue = "IT")]
        IT,

        /// <summary>
        /// DPA (9) and Dpa (43) are another pair that differs only in letter case.
        /// </summary>
        [EnumValueData(Name = "DPA", KeyValue = "DPA")]
        DPA,

        [EnumValueData(Name = "Technical Engineering", KeyValue = "TechnicalEngineering")]
        TechnicalEngineering,

        [EnumValueData(Name = "Superintendent", KeyValue = "Superintendent")]
        Superintendent,

        [EnumValueData(Name = "Shared Master", KeyValue = "SharedMaster")]
        SharedMaster,

        [EnumValueData(Name = "Finance", KeyValue = "Finance")]
        Finance,

        [EnumValueData(Name = "Operation", KeyValue = "Operation")]
        Operation,

        [EnumValueData(Name = "Application Support", KeyValue = "ApplicationSupport")]
        ApplicationSupport,

        [EnumValueData(Name = "Administrator", KeyValue = "Administrator")]
        Administrator,

        [EnumValueData(Name = "Crew Duty", KeyValue = "CrewDuty")]
        CrewDuty,

        [EnumValueData(Name = "Engine", KeyValue = "Engine")]
        Engine,

        [EnumValueData(Name = "Deck", KeyValue = "Deck")]
        Deck,

        [EnumValueData(Name = "Master Level", KeyValue = "MasterLevel")]
        MasterLevel,

        [EnumValueData(Name = "Not Applicable", KeyValue = "NotApplicable")]
        NotApplicable,

        [EnumValueData(Name = "Superintendent Admin", KeyValue = "SuperintendentAdmin")]
        SuperintendentAdmin,

        [EnumValueData(Name = "Technical Superintendent", KeyValue = "TechnicalSuperintendent")]
        TechnicalSuperintendent,

        [EnumValueData(Name = "Captain Text", KeyValue = "CaptainText")]
        CaptainText,

        [EnumValueData(Name = "All Departments", KeyValue = "AllDepartments")]
        AllDepartments,

        [EnumValueData(Name = "Unknown", KeyValue = "Unknown")]
        Unknown,

        [EnumValueData(Name = "Falcon Contacts", KeyValue = "FalconContacts")]
        FalconContacts,

        /// <summary>
        /// None (28), NoDepartment (50), NotApplicable (21), Unknown (26) and Null (3) are five
        /// distinct values, so a check for "no department" has to name the one it means.
        /// </summary>
        [EnumValueData(Name = "None", KeyValue = "None")]
        None,

        [EnumValueData(Name = "OPERATIONS", KeyValue = "OPERATIONS")]
        OPERATIONS,

        [EnumValueData(Name = "SAFETY", KeyValue = "SAFETY")]
        SAFETY,

        [EnumValueData(Name = "SHIPBOARD", KeyValue = "SHIPBOARD")]
        SHIPBOARD,

        [EnumValueData(Name = "Business Critical", KeyValue = "BusinessCritical")]
        BusinessCritical,

        [EnumValueData(Name = "Infrastructure", KeyValue = "Infrastructure")]
        Infrastructure,

        [EnumValueData(Name = "Quay Cargo", KeyValue = "QuayCargo")]
        QuayCargo,

        [EnumValueData(Name = "Cargo Operations", KeyValue = "CargoOperations")]
        CargoOperations,

        [EnumValueData(Name = "Security Safety", KeyValue = "SecuritySafety")]
        SecuritySafety,

        [EnumValueData(Name = "Webtide", KeyValue = "Webtide")]
        Webtide,

        [EnumValueData(Name = "Human Resource", KeyValue = "HumanResource")]
        HumanResource,

        [EnumValueData(Name = "Training", KeyValue = "Training")]
        Training,

        [EnumValueData(Name = "Lift Lift", KeyValue = "LiftLift")]
        LiftLift,

        [EnumValueData(Name = "Tohp", KeyValue = "Tohp")]
        Tohp,

        [EnumValueData(Name = "War Risk Management", KeyValue = "WarRiskManagement")]
        WarRiskManagement,

        [EnumValueData(Name = "Dpa", KeyValue = "Dpa")]
        Dpa,

        [EnumValueData(Name = "HSQAE", KeyValue = "HSQAE")]
        HSQAE,

        [EnumValueData(Name = "TECHNICAL", KeyValue = "TECHNICAL")]
        TECHNICAL,

        [EnumValueData(Name = "PMS", KeyValue = "PMS")]
        PMS,

        [EnumValueData(Name = "Master", KeyValue = "Master")]
        Master,

        [EnumValueData(Name = "Shore", KeyValue = "Shore")]
        Shore,

        [EnumValueData(Name = "Ships", KeyValue = "Ships")]
        Ships,

        [EnumValueData(Name = "No Department", KeyValue = "NoDepartment")]
        NoDepartment,

        [EnumValueData(Name = "Ashore", KeyValue = "Ashore")]
        Ashore,

        [EnumValueData(Name = "Crew Management", KeyValue = "CrewManagement")]
        CrewManagement,

        [EnumValueData(Name = "On Board", KeyValue = "OnBoard")]
        OnBoard,

        [EnumValueData(Name = "Admin", KeyValue = "Admin")]
        Admin,

        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        Vessel,

        [EnumValueData(Name = "ENG", KeyValue = "ENG")]
        ENG,

        [EnumValueData(Name = "Purchase", KeyValue = "Purchase")]
        Purchase,

        /// <summary>
        /// Purchasing is the last member, value 58; Purchase (57) directly before it is a separate
        /// value with its own key.
        /// </summary>
        [EnumValueData(Name = "Purchasing", KeyValue = "Purchasing")]
        Purchasing
    }
}
