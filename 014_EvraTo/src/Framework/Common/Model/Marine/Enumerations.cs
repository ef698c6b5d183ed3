/*
 * Declares lookup enumerations as nested types of one static class, most members tagged with an
 * EnumValueData attribute that holds a KeyValue and a display Name. EnumValueData and
 * EnumValueDataAttribute name the same attribute in C#, so the two spellings mean the same thing.
 * Some enums give a second name to an existing value by assigning it from another member; it
 * shares that member's number and copies its attribute. Others add members with their own numbers
 * that repeat an earlier member's key. The two kinds behave differently when code compares numbers
 * rather than keys.
 */
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model.Marine
{
    /// <summary>
    /// The class has no members of its own and only scopes the enums, so code refers to them as
    /// Enumerations.HourOfDay or reaches them through a using static directive.
    /// </summary>
    public static class Enumerations
    {
        /// <summary>
        /// Forty-eight slots numbered 0 to 47, with each SCn set to n - 1, and each key and display
        /// name is the SC name itself. A slot starts value × 30 minutes after midnight: SC28 is 27,
        /// 27 × 30 = 810 minutes, which is 13:30, the same number as _1330Hours below.
        /// </summary>
        public enum HourOfDay
        {
            /// <summary>
            /// SC1 is 0, so default(HourOfDay) and any unset field read as this first slot.
            /// </summary>
            [EnumValueDataAttribute(KeyValue = "SC1", Name = "SC1")]
            SC1 = 0,

            [EnumValueDataAttribute(KeyValue = "SC2", Name = "SC2")]
            SC2 = 1,

            [EnumValueDataAttribute(KeyValue = "SC3", Name = "SC3")]
            SC3 = 2,

            [EnumValueDataAttribute(KeyValue = "SC4", Name = "SC4")]
            SC4 = 3,

            [EnumValueDataAttribute(KeyValue = "SC5", Name = "SC5")]
            SC5 = 4,

            [EnumValueDataAttribute(KeyValue = "SC6", Name = "SC6")]
            SC6 = 5,

            [EnumValueDataAttribute(KeyValue = "SC7", Name = "SC7")]
            SC7 = 6,

            [EnumValueDataAttribute(KeyValue = "SC8", Name = "SC8")]
            SC8 = 7,

            [EnumValueDataAttribute(KeyValue = "SC9", Name = "SC9")]
            SC9 = 8,

            [EnumValueDataAttribute(KeyValue = "SC10", Name = "SC10")]
            SC10 = 9,

            [EnumValueDataAttribute(KeyValue = "SC11", Name = "SC11")]
            SC11 = 10,

            [EnumValueDataAttribute(KeyValue = "SC12", Name = "SC12")]
            SC12 = 11,

            [EnumValueDataAttribute(KeyValue = "SC13", Name = "SC13")]
            SC13 = 12,

            [EnumValueDataAttribute(KeyValue = "SC14", Name = "SC14")]
            SC14 = 13,

            [EnumValueDataAttribute(KeyValue = "SC15", Name = "SC15")]
            SC15 = 14,

            [EnumValueDataAttribute(KeyValue = "SC16", Name = "SC16")]
            SC16 = 15,

            [EnumValueDataAttribute(KeyValue = "SC17", Name = "SC17")]
            SC17 = 16,

            [EnumValueDataAttribute(KeyValue = "SC18", Name = "SC18")]
            SC18 = 17,

            [EnumValueDataAttribute(KeyValue = "SC19", Name = "SC19")]
            SC19 = 18,

            [EnumValueDataAttribute(KeyValue = "SC20", Name = "SC20")]
            SC20 = 19,

            [EnumValueDataAttribute(KeyValue = "SC21", Name = "SC21")]
            SC21 = 20,

            [EnumValueDataAttribute(KeyValue = "SC22", Name = "SC22")]
            SC22 = 21,

            [EnumValueDataAttribute(KeyValue = "SC23", Name = "SC23")]
            SC23 = 22,

            [EnumValueDataAttribute(KeyValue = "SC24", Name = "SC24")]
            SC24 = 23,

            [EnumValueDataAttribute(KeyValue = "SC25", Name = "SC25")]
            SC25 = 24,

            [EnumValueDataAttribute(KeyValue = "SC26", Name = "SC26")]
            SC26 = 25,

            [EnumValueDataAttribute(KeyValue = "SC27", Name = "SC27")]
            SC27 = 26,

            [EnumValueDataAttribute(KeyValue = "SC28", Name = "SC28")]
            SC28 = 27,

            [EnumValueDataAttribute(KeyValue = "SC29", Name = "SC29")]
            SC29 = 28,

            [EnumValueDataAttribute(KeyValue = "SC30", Name = "SC30")]
            SC30 = 29,

            [EnumValueDataAttribute(KeyValue = "SC31", Name = "SC31")]
            SC31 = 30,

            [EnumValueDataAttribute(KeyValue = "SC32", Name = "SC32")]
            SC32 = 31,

            [EnumValueDataAttribute(KeyValue = "SC33", Name = "SC33")]
            SC33 = 32,

            [EnumValueDataAttribute(KeyValue = "SC34", Name = "SC34")]
            SC34 = 33,

            [EnumValueDataAttribute(KeyValue = "SC35", Name = "SC35")]
            SC35 = 34,

            [EnumValueDataAttribute(KeyValue = "SC36", Name = "SC36")]
            SC36 = 35,

            [EnumValueDataAttribute(KeyValue = "SC37", Name = "SC37")]
            SC37 = 36,

            [EnumValueDataAttribute(KeyValue = "SC38", Name = "SC38")]
            SC38 = 37,

            [EnumValueDataAttribute(KeyValue = "SC39", Name = "SC39")]
            SC39 = 38,

            [EnumValueDataAttribute(KeyValue = "SC40", Name = "SC40")]
            SC40 = 39,

            [EnumValueDataAttribute(KeyValue = "SC41", Name = "SC41")]
            SC41 = 40,

            [EnumValueDataAttribute(KeyValue = "SC42", Name = "SC42")]
            SC42 = 41,

            [EnumValueDataAttribute(KeyValue = "SC43", Name = "SC43")]
            SC43 = 42,

            [EnumValueDataAttribute(KeyValue = "SC44", Name = "SC44")]
            SC44 = 43,

            [EnumValueDataAttribute(KeyValue = "SC45", Name = "SC45")]
            SC45 = 44,

            [EnumValueDataAttribute(KeyValue = "SC46", Name = "SC46")]
            SC46 = 45,

            [EnumValueDataAttribute(KeyValue = "SC47", Name = "SC47")]
            SC47 = 46,

            [EnumValueDataAttribute(KeyValue = "SC48", Name = "SC48")]
            SC48 = 47,

            // The half-hour slots under the names of the times they start at.
            [EnumValueDataAttribute(KeyValue = "SC1", Name = "SC1")]
            _00Hours = SC1,
            /// <summary>
            /// Like _00Hours above, each time-named member is assigned from its SC member, so it
            /// shares the number and repeats the attribute. ToString or Enum.GetName on such a
            /// number may return either name. The identical attributes keep the key and display
            /// name the same whichever name comes back.
            /// </summary>
            [EnumValueDataAttribute(KeyValue = "SC2", Name = "SC2")]
            _0030Hours = SC2,
            [EnumValueDataAttribute(KeyValue = "SC3", Name = "SC3")]
            _0100Hours = SC3,
            [EnumValueDataAttribute(KeyValue = "SC4", Name = "SC4")]
            _0130Hours = SC4,
            [EnumValueDataAttribute(KeyValue = "SC5", Name = "SC5")]
            _0200Hours = SC5,
            [EnumValueDataAttribute(KeyValue = "SC6", Name = "SC6")]
            _0230Hours = SC6,
            [EnumValueDataAttribute(KeyValue = "SC7", Name = "SC7")]
            _0300Hours = SC7,
            [EnumValueDataAttribute(KeyValue = "SC8", Name = "SC8")]
            _0330Hours = SC8,
            [EnumValueDataAttribute(KeyValue = "SC9", Name = "SC9")]
            _0400Hours = SC9,
            [EnumValueDataAttribute(KeyValue = "SC10", Name = "SC10")]
            _0430Hours = SC10,
            [EnumValueDataAttribute(KeyValue = "SC11", Name = "SC11")]
            _0500Hours = SC11,
            [EnumValueDataAttribute(KeyValue = "SC12", Name = "SC12")]
            _0530Hours = SC12,
            [EnumValueDataAttribute(KeyValue = "SC13", Name = "SC13")]
            _0600Hours = SC13,
            [EnumValueDataAttribute(KeyValue = "SC14", Name = "SC14")]
            _0630Hours = SC14,
            [EnumValueDataAttribute(KeyValue = "SC15", Name = "SC15")]
            _0700Hours = SC15,
            [EnumValueDataAttribute(KeyValue = "SC16", Name = "SC16")]
            _0730Hours = SC16,
            [EnumValueDataAttribute(KeyValue = "SC17", Name = "SC17")]
            _0800Hours = SC17,
            [EnumValueDataAttribute(KeyValue = "SC18", Name = "SC18")]
            _0830Hours = SC18,
            [EnumValueDataAttribute(KeyValue = "SC19", Name = "SC19")]
            _0900Hours = SC19,
            [EnumValueDataAttribute(KeyValue = "SC20", Name = "SC20")]
            _0930Hours = SC20,
            [EnumValueDataAttribute(KeyValue = "SC21", Name = "SC21")]
            _1000Hours = SC21,
            [EnumValueDataAttribute(KeyValue = "SC22", Name = "SC22")]
            _1030Hours = SC22,
            [EnumValueDataAttribute(KeyValue = "SC23", Name = "SC23")]
            _1100Hours = SC23,
            [EnumValueDataAttribute(KeyValue = "SC24", Name = "SC24")]
            _1130Hours = SC24,
            [EnumValueDataAttribute(KeyValue = "SC25", Name = "SC25")]
            _1200Hours = SC25,
            [EnumValueDataAttribute(KeyValue = "SC26", Name = "SC26")]
            _1230Hours = SC26,
            [EnumValueDataAttribute(KeyValue = "SC27", Name = "SC27")]
            _1300Hours = SC27,
            [EnumValueDataAttribute(KeyValue = "SC28", Name = "SC28")]
            _1330Hours = SC28,
            [EnumValueDataAttribute(KeyValue = "SC29", Name = "SC29")]
            _1400Hours = SC29,
            [EnumValueDataAttribute(KeyValue = "SC30", Name = "SC30")]
            _1430Hours = SC30,
            [EnumValueDataAttribute(KeyValue = "SC31", Name = "SC31")]
            _1500Hours = SC31,
            [EnumValueDataAttribute(KeyValue = "SC32", Name = "SC32")]
            _1530Hours = SC32,
            [EnumValueDataAttribute(KeyValue = "SC33", Name = "SC33")]
            _1600Hours = SC33,
            [EnumValueDataAttribute(KeyValue = "SC34", Name = "SC34")]
            _1630Hours = SC34,
            [EnumValueDataAttribute(KeyValue = "SC35", Name = "SC35")]
            _1700Hours = SC35,
            [EnumValueDataAttribute(KeyValue = "SC36", Name = "SC36")]
            _1730Hours = SC36,
            [EnumValueDataAttribute(KeyValue = "SC37", Name = "SC37")]
            _1800Hours = SC37,
            [EnumValueDataAttribute(KeyValue = "SC38", Name = "SC38")]
            _1830Hours = SC38,
            [EnumValueDataAttribute(KeyValue = "SC39", Name = "SC39")]
            _1900Hours = SC39,
            [EnumValueDataAttribute(KeyValue = "SC40", Name = "SC40")]
            _1930Hours = SC40,
            [EnumValueDataAttribute(KeyValue = "SC41", Name = "SC41")]
            _2000Hours = SC41,
            [EnumValueDataAttribute(KeyValue = "SC42", Name = "SC42")]
            _2030Hours = SC42,
            [EnumValueDataAttribute(KeyValue = "SC43", Name = "SC43")]
            _2100Hours = SC43,
            [EnumValueDataAttribute(KeyValue = "SC44", Name = "SC44")]
            _2130Hours = SC44,
            [EnumValueDataAttribute(KeyValue = "SC45", Name = "SC45")]
            _2200Hours = SC45,
            [EnumValueDataAttribute(KeyValue = "SC46", Name = "SC46")]
            _2230Hours = SC46,
            [EnumValueDataAttribute(KeyValue = "SC47", Name = "SC47")]
            _2300Hours = SC47,
            /// <summary>
            /// _2330Hours is SC48, which is 47, the last slot: 47 × 30 = 1410 minutes. No member
            /// holds 48, so casting 48 still compiles and runs, but Enum.IsDefined reports it as
            /// undefined.
            /// </summary>
            [EnumValueDataAttribute(KeyValue = "SC48", Name = "SC48")]
            _2330Hours = SC48,
        }
        /// <summary>
        /// There are no attributes and no explicit numbers here: Mandatory, NonMandatory and
        /// StopSailing take 0, 1 and 2 in order. Reordering or inserting members therefore changes
        /// the numbers that code stores or compares, and there is no key or display name to read.
        /// </summary>
        public enum CertificateDashboardCountType
        {
            Mandatory,
            NonMandatory,
            StopSailing
        }
        /// <summary>
        /// Nine distinct counts, numbered 0 to 8. The second set of names below adds no new
        /// numbers, so a switch over this type has at most nine cases. Case labels for both Total
        /// and TotalDefect would be duplicates and would not compile.
        /// </summary>
        public enum DefectManagerCountType
        {
            [EnumValueDataAttribute(KeyValue = "CriticalDefect", Name = "Critical Defect")]
            CriticalDefect = 0,

            [EnumValueDataAttribute(KeyValue = "Defect", Name = "Defect")]
            Defect = 1,

            [EnumValueDataAttribute(KeyValue = "DefectLessThanFourVoi", Name = "Defect Less Than Four VOI")]
            DefectLessThanFourVoi = 2,

            [EnumValueDataAttribute(KeyValue = "AwaitingCocDefects", Name = "Awaiting CoC Defect")]
            AwaitingCocDefects = 3,

            [EnumValueDataAttribute(KeyValue = "CocDefects", Name = "CoC Defect")]
            CocDefects = 4,

            [EnumValueDataAttribute(KeyValue = "Total", Name = "Total")]
            Total = 5,

            [EnumValueDataAttribute(KeyValue = "AwaitingFlagDefects", Name = "Awaiting Flag Defects")]
            AwaitingFlagDefects = 6,

            [EnumValueDataAttribute(KeyValue = "ApprovedFlagDefects", Name = "Approved Flag Defects")]
            ApprovedFlagDefects = 7,

            /// <summary>
            /// This key keeps its inner space, unlike the other keys here, so a match against it
            /// must use 'Action Defects' exactly as written.
            /// </summary>
            [EnumValueDataAttribute(KeyValue = "Action Defects", Name = "Action Defects")]
            ActionDefects = 8,

            // The names the home page's defect tiles give the same counts, with the same data, so
            // a key or description read under either name is the same.
            [EnumValueDataAttribute(KeyValue = "Total", Name = "Total")]
            TotalDefect = Total,

            /// <summary>
            /// Each alias copies its partner's attribute word for word. If a key or display name
            /// changes on one name, it must change on the partner too, or the text read will depend
            /// on which name a number maps back to.
            /// </summary>
            [EnumValueDataAttribute(KeyValue = "CriticalDefect", Name = "Critical Defect")]
            CriticalCount = CriticalDefect,

            [EnumValueDataAttribute(KeyValue = "AwaitingCocDefects", Name = "Awaiting CoC Defect")]
            AwaitingCoCCount = AwaitingCocDefects,

            [EnumValueDataAttribute(KeyValue = "DefectLessThanFourVoi", Name = "Defect Less Than Four VOI")]
            VoiCount = DefectLessThanFourVoi,

            [EnumValueDataAttribute(KeyValue = "CocDefects", Name = "CoC Defect")]
            ApprovedCoCCount = CocDefects,

            [EnumValueDataAttribute(KeyValue = "AwaitingFlagDefects", Name = "Awaiting Flag Defects")]
            AwaitingFlagCount = AwaitingFlagDefects,

            [EnumValueDataAttribute(KeyValue = "ApprovedFlagDefects", Name = "Approved Flag Defects")]
            ApprovedFlagCount = ApprovedFlagDefects,
        }
        /// <summary>
        /// Members take implicit numbers 0 to 11 in declaration order: Critical 0, High 1, Medium
        /// 2, Low 3, Action to Notification 4 to 7, and Routine to ImmediateAction 8 to 11. For the
        /// first four, numbers fall as urgency rises; for the last four, they rise with it. Sorting
        /// by number gives no single order across both sets.
        /// </summary>
        public enum AlertPriority
        {
            [EnumValueDataAttribute(Name = "Critical-Immediate Action", KeyValue = "MRAA00000158")]
            Critical,

            [EnumValueDataAttribute(Name = "High-Urgent", KeyValue = "MRAA00000157")]
            High,

            [EnumValueDataAttribute(Name = "Medium-Important", KeyValue = "MRAA00000156")]
            Medium,

            [EnumValueDataAttribute(Name = "Low-Routine", KeyValue = "MRAA00000155")]
            Low,

            // The port call alerts' priorities; no file gives their keys, so the key is the name.
            [EnumValueDataAttribute(Name = "Action", KeyValue = "Action")]
            Action,

            /// <summary>
            /// Warning, Caution and Notification follow Action in using their own names as keys,
            /// unlike the coded keys on Critical to Low.
            /// </summary>
            [EnumValueDataAttribute(Name = "Warning", KeyValue = "Warning")]
            Warning,

            [EnumValueDataAttribute(Name = "Caution", KeyValue = "Caution")]
            Caution,

            [EnumValueDataAttribute(Name = "Notification", KeyValue = "Notification")]
            Notification,

            // The port call screen's names for the four priorities above, with their keys.
            [EnumValueDataAttribute(Name = "Low-Routine", KeyValue = "MRAA00000155")]
            Routine,

            /// <summary>
            /// These four, from Routine on, are not aliases: each has its own number yet repeats an
            /// earlier member's key. Routine is 8 while Low is 3, and both carry MRAA00000155.
            /// Comparing numbers treats them as different priorities; comparing keys treats them as
            /// one.
            /// </summary>
            [EnumValueDataAttribute(Name = "Medium-Important", KeyValue = "MRAA00000156")]
            Important,

            [EnumValueDataAttribute(Name = "High-Urgent", KeyValue = "MRAA00000157")]
            Urgent,

            /// <summary>
            /// ImmediateAction is 11 and Critical is 0, and both carry the same key.
            /// default(AlertPriority) is 0, which reads as Critical.
            /// </summary>
            [EnumValueDataAttribute(Name = "Critical-Immediate Action", KeyValue = "MRAA00000158")]
            ImmediateAction,
        }

        /// <summary>
        /// Implicit numbers run from 0 to 5. InActive is 0, so an unset status reads as InActive.
        /// The first two members carry coded keys, and the last four use their member names as
        /// keys.
        /// </summary>
        public enum AlertStatus
        {
            [EnumValueDataAttribute(Name = "InActive", KeyValue = "MRAA00000154")]
            InActive,

            [EnumValueDataAttribute(Name = "Active", KeyValue = "MRAA00000153")]
            Active,

            [EnumValueData(Name = "Open", KeyValue = "Open")]
            Open,

            [EnumValueData(Name = "Published", KeyValue = "Published")]
            Published,

            [EnumValueData(Name = "Draft", KeyValue = "Draft")]
            Draft,

            /// <summary>
            /// The key and display name use exactly the member's spelling, underscore included, so
            /// stored text must match that spelling to map to this member.
            /// </summary>
            [EnumValueData(Name = "De_Acitve", KeyValue = "De_Acitve")]
            De_Acitve
        }
        /// <summary>
        /// Two numbers, 0 and 1, under five names. The three added names are aliases with copied
        /// attributes, so every name for a value yields the same key.
        /// </summary>
        public enum CrewType
        {
            [EnumValueDataAttribute(KeyValue = "GLAS00000445", Name = "OnboardCrew")]
            OnboardCrew = 0,
            [EnumValueDataAttribute(KeyValue = "GLAS00000446", Name = "ThirdParty")]
            ThirdParty = 1,
            // Other names the callers give the two types.
            [EnumValueDataAttribute(KeyValue = "GLAS00000445", Name = "OnboardCrew")]
            Onboard = OnboardCrew,
            /// <summary>
            /// OnBoard and Onboard differ only in case, and both equal OnboardCrew (0). Enum.Parse
            /// with ignoreCase set gives 0 whichever one the text matches, while a case-sensitive
            /// parse needs the exact casing.
            /// </summary>
            [EnumValueDataAttribute(KeyValue = "GLAS00000445", Name = "OnboardCrew")]
            OnBoard = OnboardCrew,
            /// <summary>
            /// ThirdPartyCrew equals ThirdParty (1) and repeats its key, so key-based reads agree
            /// under either name.
            /// </summary>
            [EnumValueDataAttribute(KeyValue = "GLAS00000446", Name = "ThirdParty")]
            ThirdPartyCrew = ThirdParty
        }

        /// <summary>
        /// The display name of Return is 'Delivery to Vessel', not its member name, so text taken
        /// from the attribute differs from ToString for this value. The same display text also
        /// appears on PurchaseOrderStatus.DeliveryToVessel, under a different key.
        /// </summary>
        public enum DaughterLaunchReturnType
        {
            [EnumValueDataAttribute(KeyValue = "GLAS00000443", Name = "Launch")]
            Launch = 0,
            [EnumValueDataAttribute(KeyValue = "GLAS00000444", Name = "Delivery to Vessel")]
            Return = 1
        }

        /// <summary>
        /// MapCrewAuthority is 0 and UnmapCrewAuthority is 1, so an unset event type reads as a map
        /// event.
        /// </summary>
        public enum CrewAuthorityMappingLogEventType
        {
            [EnumValueDataAttribute(KeyValue = "SYST00000378", Name = "Map Crew Authority")]
            MapCrewAuthority = 0,

            [EnumValueDataAttribute(KeyValue = "SYST00000379", Name = "Unmap Crew Authority")]
            UnmapCrewAuthority = 1
        }
        /// <summary>
        /// Seven categories numbered 0 to 6, each using its member name as both key and display
        /// name. Every number is written out, so a new member needs 7 stated explicitly.
        /// </summary>
        public enum PosExternalMappingType
        {
            [EnumValueDataAttribute(KeyValue = "SeaPassageEvent", Name = "SeaPassageEvent")]
            SeaPassageEvent = 0,
            [EnumValueDataAttribute(KeyValue = "PortEvent", Name = "PortEvent")]
            PortEvent = 1,
            [EnumValueDataAttribute(KeyValue = "BreakInPassage", Name = "BreakInPassage")]
            BreakInPassage = 2,

            [EnumValueData(Name = "VisBadFactor", KeyValue = "VisBadFactor")]
            VisBadFactor = 3,

            [EnumValueData(Name = "ExternalEventType", KeyValue = "ExternalEventType")]
            ExternalEventType = 4,

            [EnumValueData(Name = "SeaStateCode", KeyValue = "SeaStateCode")]
            SeaStateCode = 5,

            [EnumValueData(Name = "RstAloaft", KeyValue = "RstAloaft")]
            RstAloaft = 6
        }
        /// <summary>
        /// The only member is Other = 0, so every zero value, including an unset field, is Other.
        /// Any other number cast to this type is undefined.
        /// </summary>
        public enum ScreeningReasons
        {
            [EnumValueDataAttribute(KeyValue = "GLAS00000115", Name = "Other")]
            Other = 0
        }
        /// <summary>
        /// Numbers 0 to 5, each key equal to its display name. The attribute spellings vary between
        /// the long and short forms with no effect.
        /// </summary>
        public enum MarineMaintainerAssociationTable
        {
            [EnumValueDataAttribute(KeyValue = "SECRole", Name ="SECRole")]
            SECRole = 0,
            [EnumValueDataAttribute(KeyValue = "JSALibraryJobDetail", Name ="JSALibraryJobDetail")]
            JSALibraryJobDetail = 1,
            [EnumValueDataAttribute(KeyValue = "EPermitMaintainer", Name ="EPermitMaintainer")]
            EPermitMaintainer = 2,

            [EnumValueData(Name = "EVRATO_OFFICE_ROLES", KeyValue = "EVRATO_OFFICE_ROLES")]
            EVRATO_OFFICE_ROLES = 3,

            [EnumValueData(Name = "VesselRolePermission", KeyValue = "VesselRolePermission")]
            VesselRolePermission = 4,

            /// <summary>
            /// JsaLibrary shares its key and display name with JSALibraryJobDetail (1) but has its
            /// own number, 5, so it is not an alias. A switch can tell the two apart, while a
            /// lookup from the key back to a member finds two candidates.
            /// </summary>
            [EnumValueData(Name = "JSALibraryJobDetail", KeyValue = "JSALibraryJobDetail")]
            JsaLibrary = 5
        }
        /// <summary>
        /// Eleven distinct numbers, 0 to 10. Members 8, 9 and 10 repeat the keys and display names
        /// of 3, 4 and 5 under their own numbers: InspectionType (8) and
        /// InspectionTypeAndRankMapping (3) both carry GLAS00000506. Office and Vessel (6 and 7)
        /// use their names as keys.
        /// </summary>
        public enum MarineMaintainerAssociationType
        {
            [EnumValueDataAttribute(KeyValue = "GLAS00000339", Name ="Work Planning Checklist Performance Authority")]
            WorkPlanningChecklistPerformanceAuthority = 0,
            [EnumValueDataAttribute(KeyValue = "GLAS00000348", Name ="Work Planning Checklist Workflow Location")]
            WorkPlanningChecklistWorkflowLocation = 1,
            [EnumValueDataAttribute(KeyValue = "GLAS00000349", Name ="E-Permit Other Permits")]
            EPermitOtherPermits = 2,
            [EnumValueDataAttribute(KeyValue = "GLAS00000506", Name ="Inspection Type And Rank Mapping")]
            InspectionTypeAndRankMapping = 3,
            [EnumValueDataAttribute(KeyValue = "GLAS00000507", Name ="Inspection Type And Role Mapping")]
            InspectionTypeAndRoleMapping = 4,
            [EnumValueDataAttribute(KeyValue = "GLAS00000581", Name ="JSA Library And EPermit Mapping")]
            JSALibraryAndEpermitMapping = 5,

            [EnumValueData(Name = "Office", KeyValue = "Office")]
            Office = 6,

            [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
            Vessel = 7,

            [EnumValueDataAttribute(KeyValue = "GLAS00000506", Name = "Inspection Type And Rank Mapping")]
            InspectionType = 8,
            [EnumValueDataAttribute(KeyValue = "GLAS00000507", Name = "Inspection Type And Role Mapping")]
            MapOfficeRoleWithInspectionType = 9,
            /// <summary>
            /// JSALibraryAndeRegister, at 10, is the highest number. Numbers here are set by hand,
            /// so a new member giving an existing number would silently become an alias of that
            /// member rather than a new value.
            /// </summary>
            [EnumValueDataAttribute(KeyValue = "GLAS00000581", Name = "JSA Library And EPermit Mapping")]
            JSALibraryAndeRegister = 10
        }
        /// <summary>
        /// Numbers 0 to 10 run in declaration order, but the keys do not advance in step. Members 0
        /// to 9 take consecutive keys from SYST00000395 to SYST00000404, and member 10 takes
        /// SYST00000456, so a key cannot be computed from the number.
        /// </summary>
        public enum WorkPlanningLogEventType
        {
            [EnumValueDataAttribute(KeyValue = "SYST00000395", Name = "Created job")]
            CreatedJob = 0,
            [EnumValueDataAttribute(KeyValue = "SYST00000396", Name = "Issue authority update")]
            IssueAuthorityUpdate = 1, 
            [EnumValueDataAttribute(KeyValue = "SYST00000397", Name = "Links update")]
            LinksUpdate = 2,
            [EnumValueDataAttribute(KeyValue = "SYST00000398", Name = "Permit approval update")]
            PermitApprovalUpdate = 3,
            [EnumValueDataAttribute(KeyValue = "SYST00000399", Name = "Area authority update")]
            AreaAuthorityUpdate = 4, 
            [EnumValueDataAttribute(KeyValue = "SYST00000400", Name = "Office approval update")]
            OfficeApprovalUpdate = 5, 
            [EnumValueDataAttribute(KeyValue = "SYST00000401", Name = "Toolbox talk update")]
            ToolboxTalkUpdate = 6, 
            [EnumValueDataAttribute(KeyValue = "SYST00000402", Name = "Approval to start work")]
            ApprovalToStartWork = 7, 
            [EnumValueDataAttribute(KeyValue = "SYST00000403", Name = "Start work")]
            StartWork = 8, 
            [EnumValueDataAttribute(KeyValue = "SYST00000404", Name = "Complete work")]
            CompleteWork = 9, 
            [EnumValueDataAttribute(KeyValue = "SYST00000456", Name = "Performing authority updated")]
            PerformingAuthorityUpdated = 10,
        }
        /// <summary>
        /// Two sources, 0 and 1, each with a coded key and a display name equal to its member name.
        /// </summary>
        public enum WorkPlanningLogSourceType
        {
            [EnumValueDataAttribute(KeyValue = "SYST00000377", Name = "CrewAuthorityMapping")]
            CrewAuthorityMapping = 0,
            [EnumValueDataAttribute(KeyValue = "SYST00000392", Name = "AdhocJob")] 
            AdhocJob = 1
        }
        /// <summary>
        /// Numbers follow the alphabetical order of the names. FastTrack is 0, so an unset priority
        /// reads as FastTrack, not Normal (2).
        /// </summary>
        public enum PurchaseOrderPriority
        {
            [EnumValueDataAttribute(KeyValue = "Fast Track", Name = "Fast Track")]
            FastTrack = 0,
            [EnumValueDataAttribute(KeyValue = "Local", Name = "Local")]
            Local = 1,
            [EnumValueDataAttribute(KeyValue = "Normal", Name = "Normal")]
            Normal = 2,
            [EnumValueDataAttribute(KeyValue = "Urgent", Name = "Urgent")]
            Urgent = 3
        }
        /// <summary>
        /// Keys, display names and member names are the same text here; the numbers run from 0 to
        /// 3.
        /// </summary>
        public enum PurchaseOrderType
        {
            [EnumValueDataAttribute(KeyValue = "Materials", Name = "Materials")]
            Materials = 0,
            [EnumValueDataAttribute(KeyValue = "Spares", Name = "Spares")]
            Spares = 1,
            [EnumValueDataAttribute(KeyValue = "Consumables", Name = "Consumables")]
            Consumables = 2,
            [EnumValueDataAttribute(KeyValue = "Services", Name = "Services")]
            Services = 3
        }
        
        /// <summary>
        /// The only member is CertificateType = 0. Its key and name are the same text, which also
        /// matches the name of the OfficeCertificateType enum below, though the two are unrelated
        /// types.
        /// </summary>
        public enum OfficeCertificatesLookupCodes
        {
            [EnumValueDataAttribute(KeyValue = "CertificateType", Name = "CertificateType")]
            CertificateType = 0
        }
        
        /// <summary>
        /// Permanent is 0, so an unset certificate type reads as Permanent; Renewal is 1.
        /// </summary>
        public enum OfficeCertificateType
        {
            [EnumValueDataAttribute(KeyValue = "Permanent", Name = "Permanent")]
            Permanent = 0,
            [EnumValueDataAttribute(KeyValue = "Renewal", Name = "Renewal")]
            Renewal = 1
        }

        /// <summary>
        /// Twenty-seven statuses numbered 0 to 26. Up to OrderCancelled (24), the numbers follow
        /// the alphabetical order of their keys, from DA to ZZ. TenderAwaitingReview (25, key TQ)
        /// and Default (26) come after it, so ordering by number no longer matches ordering by key.
        /// </summary>
        public enum PurchaseOrderStatus
        {
            [EnumValueDataAttribute(KeyValue = "DA", Name = "Delivery to Agent")]
            DeliveryToAgent = 0,
            [EnumValueDataAttribute(KeyValue = "DV", Name = "Delivery to Vessel")]
            DeliveryToVessel = 1,
            [EnumValueDataAttribute(KeyValue = "DW", Name = "Delivery to Warehouse")]
            DeliveryToWarehouse = 2,
            [EnumValueDataAttribute(KeyValue = "EO", Name = "Enquiry Outstanding")]
            EnquiryOutstanding = 3,
            [EnumValueDataAttribute(KeyValue = "EP", Name = "Enquiry in progress")]
            EnquiryInProgress = 4,
            [EnumValueDataAttribute(KeyValue = "FO", Name = "Freight Order")]
            FreightOrder = 5,
            [EnumValueDataAttribute(KeyValue = "NR", Name = "Not Received")]
            NotReceived = 6,
            /// <summary>
            /// OrderIssued has the only one-letter key, 'O', which is also the first letter of OH
            /// and OX. Matching on keys must therefore compare whole strings, not prefixes.
            /// </summary>
            [EnumValueDataAttribute(KeyValue = "O", Name = "Order Issued")]
            OrderIssued = 7,
            [EnumValueDataAttribute(KeyValue = "OH", Name = "On Hold")]
            OnHold = 8,
            [EnumValueDataAttribute(KeyValue = "OX", Name = "Order Ready Ex-Works")]
            OrderReadyEx_Works = 9,
            [EnumValueDataAttribute(KeyValue = "PD", Name = "Part Order Received by Vessel")]
            PartOrderReceivedByVessel = 10,
            [EnumValueDataAttribute(KeyValue = "PF", Name = "Pro-Forma Invoice Received")]
            ProFormaInvoiceReceived = 11,
            [EnumValueDataAttribute(KeyValue = "PL", Name = "Draft of Requisition")]
            DraftOfRequisition = 12,
            [EnumValueDataAttribute(KeyValue = "RA", Name = "Received by Agent")]
            ReceivedByAgent = 13,
            [EnumValueDataAttribute(KeyValue = "RE", Name = "Requisition")]
            Requisition = 14,
            [EnumValueDataAttribute(KeyValue = "RJ", Name = "Rejected")]
            Rejected = 15,
            [EnumValueDataAttribute(KeyValue = "RT", Name = "Received in Transit")]
            ReceivedInTransit = 16,
            [EnumValueDataAttribute(KeyValue = "RV", Name = "Received by Vessel")]
            ReceivedByVessel = 17,
            [EnumValueDataAttribute(KeyValue = "SW", Name = "Stored at Warehouse")]
            StoredAtWarehouse = 18,
            [EnumValueDataAttribute(KeyValue = "TA", Name = "Tender Awaiting Authorisation")]
            TenderAwaitingAuthorisation = 19,
            [EnumValueDataAttribute(KeyValue = "TH", Name = "Tender Awaiting Technical Information")]
            TenderAwaitingTechnicalInformation = 20,
            [EnumValueDataAttribute(KeyValue = "TI", Name = "Tender Issued")]
            TenderIssued = 21,
            [EnumValueDataAttribute(KeyValue = "TR", Name = "Tender Ready for Order")]
            TenderReadyForOrder = 22,
            /// <summary>
            /// The member name UnableToQuote and the display name 'Tender Declined' differ:
            /// ToString yields the former, and the attribute's Name yields the latter.
            /// </summary>
            [EnumValueDataAttribute(KeyValue = "TX", Name = "Tender Declined")]
            UnableToQuote = 23,
            [EnumValueDataAttribute(KeyValue = "ZZ", Name = "Order Cancelled")]
            OrderCancelled = 24,
            [EnumValueDataAttribute(KeyValue = "TQ", Name = "Tender Awaiting Review")]
            TenderAwaitingReview = 25,
            /// <summary>
            /// The key here is the four-letter text 'NULL', not a null reference, so it matches
            /// only a stored string of those letters. Because its number is 26,
            /// default(PurchaseOrderStatus) is 0, which is DeliveryToAgent, not this member.
            /// </summary>
            [EnumValueDataAttribute(KeyValue = "NULL", Name = "NULL")]
            Default = 26,
        }
        /// <summary>
        /// A single member, Add = 0, so an unset value reads as Add.
        /// </summary>
        public enum OfficeCertificateFunction
        {
            [EnumValueDataAttribute(KeyValue = "Add", Name = "Add")]
            Add = 0
        }
        /// <summary>
        /// This has the same single member and attribute as OfficeCertificateFunction but is a
        /// distinct type. Comparing an Add from one with an Add from the other using == does not
        /// compile without a cast.
        /// </summary>
        public enum OfficeCertificateMenuType
        {
            [EnumValueDataAttribute(KeyValue = "Add", Name = "Add")]
            Add = 0
        }
    }
}
