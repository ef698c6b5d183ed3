/*
 * Declares the shared enumerations for tickets, message categories, cloud uploads, crewing, crew
 * line-up, incident documents and vessel task associations, all nested in one static class. Most
 * members carry an EnumValueData attribute that attaches a Name string and a KeyValue string. The
 * KeyValue often differs from the member's integer value, so the two are not interchangeable.
 * Members without explicit numbers take their position from 0 as their integer, so inserting or
 * reordering them changes the values of the members that follow. Several enums have no member for
 * 0, gaps in their numbering, aliases, or members that share a KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.ViewModel.Data
{
    /// <summary>
    /// A static container only: each enum is nested, so callers write Enumerations.TicketType and
    /// so on, and no instance can be created.
    /// </summary>
    public static class Enumerations
    {
        #region App Level Enumerations

        //Master Type Enumerations
        public enum TicketType
        {
            /// <summary>
            /// The integers here are implicit, EquipmentFailure 0 and Incident 1, while the
            /// KeyValue strings are short codes that do not match those numbers.
            /// </summary>
            [EnumValueData(Name = "EquipmentFailure", KeyValue = "EQUIPFAIL")]
            EquipmentFailure,
            [EnumValueData(Name = "Incident", KeyValue = "INC")]
            Incident
        }
        /// <summary>
        /// The KeyValues of VChat and Ticket, "0" and "1", equal their implicit integers, so either
        /// form gives the same number for these two members.
        /// </summary>
        public enum UpdatesType
        {
            [EnumValueData(Name = "V. Chat", KeyValue = "0")]
            VChat,
            [EnumValueData(Name = "Ticket", KeyValue = "1")]
            Ticket,
            /// <summary>
            /// None takes integer 2 and has no EnumValueData, so no Name or KeyValue is attached to
            /// it, unlike the two members above.
            /// </summary>
            None
        }
        #endregion

        #region Misc Enumerations

        /// <summary>
        /// The integers are implicit and start at 0, while the KeyValues start at "1", so for
        /// General through JSA the KeyValue is the integer plus one (JSA is 11 with KeyValue "12").
        /// From VesselPurchaseInvoice on this no longer holds: it is 12 with KeyValue "14", and no
        /// member uses "13".
        /// </summary>
        public enum MessageCategoryEnum
        {
            [EnumValueData(Name = "General", KeyValue = "1")]
            General,
            [EnumValueData(Name = "Purchase Order", KeyValue = "2")]
            PurchaseOrder,
            [EnumValueData(Name = "Inspection", KeyValue = "3")]
            Inspection,
            [EnumValueData(Name = "Inspection Finding", KeyValue = "4")]
            InspectionFinding,
            [EnumValueData(Name = "Certificate", KeyValue = "5")]
            Certificate,
            [EnumValueData(Name = "HazOcc", KeyValue = "6")]
            HazOcc,
            [EnumValueData(Name = "Sea Passage", KeyValue = "7")]
            SeaPassage,
            [EnumValueData(Name = "Port Call/ Location Event", KeyValue = "8")]
            PortCallLocationEvent,
            [EnumValueData(Name = "Crew", KeyValue = "9")]
            Crew,
            [EnumValueData(Name = "Defect Work Order", KeyValue = "10")]
            DefectWorkOrder,
            [EnumValueData(Name = "Planned Maintenance", KeyValue = "11")]
            PlannedMaintenance,
            [EnumValueData(Name = "JSA", KeyValue = "12")]
            JSA,
            [EnumValueData(Name = "Vessel Purchase Invoice", KeyValue = "14")]
            VesselPurchaseInvoice,
            [EnumValueData(Name = "Entity Purchase Order", KeyValue = "15")]
            EntityPurchaseOrder,
            [EnumValueData(Name = "Entity Purchase Invoice", KeyValue = "16")]
            EntityPurchaseInvoice,
            /// <summary>
            /// OfficeHazOcc (integer 15) breaks the numeric pattern with a word KeyValue, so not
            /// every KeyValue in this enum parses as a number.
            /// </summary>
            [EnumValueData(Name = "Office HazOcc", KeyValue = "OfficeHazOcc")]
            OfficeHazOcc,
            /// <summary>
            /// PurchaseEntityOrder (integer 16) carries the same Name and KeyValue "15" as
            /// EntityPurchaseOrder (integer 13), so the attribute alone does not tell the two
            /// apart; only their names and integers differ.
            /// </summary>
            [EnumValueData(Name = "Entity Purchase Order", KeyValue = "15")]
            PurchaseEntityOrder,
            /// <summary>
            /// POVoyageJob takes integer 17 and, like OfficeHazOcc, has a word KeyValue equal to
            /// its own name.
            /// </summary>
            [EnumValueData(Name = "PO Voyage Job", KeyValue = "POVoyageJob")]
            POVoyageJob
        }

        #endregion

        #region Crewing
        /// <summary>
        /// The integers run from 0 to 6 in declaration order, while the KeyValues are an unordered
        /// set of codes from "-2" to "5" with no "2". LocalFileNotFound is 0 but "5", and Failed is
        /// 1 but "0". In this enum no member's integer equals its KeyValue, so casting a member to
        /// int does not give its KeyValue.
        /// </summary>
        public enum CloudUploadStatus
        {
            [EnumValueData(Name = "LocalFileNotFound", KeyValue = "5")]
            LocalFileNotFound,
            [EnumValueData(Name = "Failed", KeyValue = "0")]
            Failed,
            /// <summary>
            /// ReadyForProcessing and Processing are the only members with negative KeyValues, "-1"
            /// and "-2", so code that parses these strings as numbers must accept a leading sign.
            /// </summary>
            [EnumValueData(Name = "ReadyForProcessing", KeyValue = "-1")]
            ReadyForProcessing,
            [EnumValueData(Name = "Processing", KeyValue = "-2")]
            Processing,
            [EnumValueData(Name = "InCloud", KeyValue = "1")]
            InCloud,
            [EnumValueData(Name = "InFileSystem", KeyValue = "3")]
            InFileSystem,
            [EnumValueData(Name = "Deleted", KeyValue = "4")]
            Deleted
        }
        /// <summary>
        /// The values start at 1, so 0 (the default of an unset field of this type) is not a named
        /// member and Enum.IsDefined returns false for it. Each KeyValue drops the WorkingList
        /// suffix, as with "Recent" for RecentWorkingList.
        /// </summary>
        public enum CrewingWorkingListType
        {
            [EnumValueData(Name = "Recent", KeyValue = "Recent")]
            RecentWorkingList = 1,
            [EnumValueData(Name = "Standard", KeyValue = "Standard")]
            StandardWorkingList = 2,
            [EnumValueData(Name = "Mobilisation", KeyValue = "Mobilisation")]
            MobilisationWorkingList = 3
        }
        /// <summary>
        /// Each KeyValue ends in the member's integer padded to eight digits, from ComplianceSetup
        /// = 1 with "GLAS00000001" to CRWCadetProgramDetails = 7 with "GLAS00000007".
        /// </summary>
        public enum CrewingLogDetailsType
        {
            [EnumValueData(Name = "ComplianceSetup", KeyValue = "GLAS00000001")]
            ComplianceSetup = 1,
            [EnumValueData(Name = "CrewRiskAssessmentVesselView", KeyValue = "GLAS00000002")]
            CrewRiskAssessmentVesselView = 2,
            [EnumValueData(Name = "CrewMobilisationChecklist", KeyValue = "GLAS00000003")]
            CrewMobilisationChecklist = 3,
            [EnumValueData(Name = "VesselPlanningConfiguration", KeyValue = "GLAS00000004")]
            VesselPlanningConfiguration = 4,
            [EnumValueData(Name = "CRWPromotionHeader", KeyValue = "GLAS00000005")]
            CRWPromotionHeader = 5,
            [EnumValueData(Name = "CRWRecruitmentTracking", KeyValue = "GLAS00000006")]
            CRWRecruitmentTracking = 6,
            [EnumValueData(Name = "CRWCadetProgramDetails", KeyValue = "GLAS00000007")]
            CRWCadetProgramDetails = 7,
            // The names the crew screens give the same logs, with the same data.
            [EnumValueData(Name = "CRWRecruitmentTracking", KeyValue = "GLAS00000006")]
            CrewRecruitment = CRWRecruitmentTracking,
            /// <summary>
            /// Because the aliases share the integers 6 and 7 with their originals, Enum.GetValues
            /// lists those values twice, and ToString on either value may return either name. A
            /// switch cannot have separate case labels for an alias and its original, since the
            /// constants are equal.
            /// </summary>
            [EnumValueData(Name = "CRWCadetProgramDetails", KeyValue = "GLAS00000007")]
            CrewingCadetDetails = CRWCadetProgramDetails
        }
        #region crew search columns

        /// <summary>
        /// Explicit integers run from 1 to 52 with no gaps, so 0 names no member. For 1 to 29 the
        /// Name is spaced text and the KeyValue is an identifier-style key, mostly the member name.
        /// From 30 on, the Name and KeyValue are the same string.
        /// </summary>
        public enum CrewSearchAddtionalColumns
        {
            [EnumValueData(Name = "Vessel Type", KeyValue = "VesselType")]
            VesselType = 1,
            [EnumValueData(Name = "Vessel Management Type", KeyValue = "VesselManagementOfficeType")]
            VesselManagementOfficeType = 2,
            [EnumValueData(Name = "Rank Experience", KeyValue = "RankExperience")]
            RankExperience = 3,
            [EnumValueData(Name = "Tanker Experience", KeyValue = "TankerExperience")]
            TankerExperience = 4,
            [EnumValueData(Name = "Chemical Experience", KeyValue = "ChemicalExperience")]
            ChemicalExperience = 5,
            [EnumValueData(Name = "Gas Experience", KeyValue = "GasExperience")]
            GasExperience = 6,
            [EnumValueData(Name = "Dry Cargo Experience", KeyValue = "DryCargoExperience")]
            DryCargoExperience = 7,
            [EnumValueData(Name = "Passenger Vessel Experience", KeyValue = "PassengerVesselExperience")]
            PassengerVesselExperience = 8,
            [EnumValueData(Name = "Offshore Experience", KeyValue = "OffshoreExperience")]
            OffshoreExperience = 9,
            [EnumValueData(Name = "EvraTo Experience", KeyValue = "EvraToExperience")]
            EvraToExperience = 10,
            [EnumValueData(Name = "Client Name", KeyValue = "ClientName")]
            ClientName = 11,
            /// <summary>
            /// DeadWeightTonnageCurrentVessel (12) and DWTCurrentVessel (43) are separate members
            /// with different KeyValues. The same holds for the previous-vessel pair, 13 and 44, so
            /// each key string belongs to exactly one integer.
            /// </summary>
            [EnumValueData(Name = "DWT Current Vessel", KeyValue = "DeadWeightTonnageCurrentVessel")]
            DeadWeightTonnageCurrentVessel = 12,
            [EnumValueData(Name = "DWT Previous Vessel", KeyValue = "DeadWeightTonnagePreviousVessel")]
            DeadWeightTonnagePreviousVessel = 13,
            [EnumValueData(Name = "Age", KeyValue = "CrewAge")]
            CrewAge = 14,
            [EnumValueData(Name = "Fleet", KeyValue = "Fleet")]
            Fleet = 15,
            [EnumValueData(Name = "SFC", KeyValue = "SFC")]
            SFC = 16,
            [EnumValueData(Name = "Recruiter", KeyValue = "Recruiter")]
            Recruiter = 17,
            [EnumValueData(Name = "Rec. Status", KeyValue = "RecStatus")]
            RecStatus = 18,
            [EnumValueData(Name = "Mob. Office", KeyValue = "MobOffice")]
            MobOffice = 19,
            [EnumValueData(Name = "Recruitment Cell", KeyValue = "RecruitmentCell")]
            RecruitmentCell = 20,
            [EnumValueData(Name = "CMP Cell", KeyValue = "CMPCell")]
            CMPCell = 21,
            [EnumValueData(Name = "Mobilisation Cell", KeyValue = "MobilisationCell")]
            MobilisationCell = 22,
            [EnumValueData(Name = "Planning Cell", KeyValue = "PlanningCell")]
            PlanningCell = 23,
            [EnumValueData(Name = "Pool Status", KeyValue = "PoolStatus")]
            PoolStatus = 24,
            [EnumValueData(Name = "Employee ID", KeyValue = "EmployeeID")]
            EmployeeID = 25,
            /// <summary>
            /// StateProv keeps a slash in its KeyValue, "State/Prov", the only key in this enum
            /// that is not a plain identifier.
            /// </summary>
            [EnumValueData(Name = "State/Prov", KeyValue = "State/Prov")]
            StateProv = 26,
            [EnumValueData(Name = "Attributes", KeyValue = "Attributes")]
            Attributes = 27,
            /// <summary>
            /// Here the KeyValue is "Gender" rather than the member name CrewGender.
            /// </summary>
            [EnumValueData(Name = "Gender", KeyValue = "Gender")]
            CrewGender = 28,
            [EnumValueData(Name = "Global ID", KeyValue = "GlobalID")]
            GlobalID = 29,

            /// <summary>
            /// ADDITIONALCOLUMN2 to ADDITIONALCOLUMN13 take the integers 30 to 41 in order. Since
            /// numbering starts at 2, column number n maps to integer n + 28: 2 gives 30 and 13
            /// gives 41.
            /// </summary>
            [EnumValueData(Name = "ADDITIONALCOLUMN2", KeyValue = "ADDITIONALCOLUMN2")]
            ADDITIONALCOLUMN2 = 30,

            [EnumValueData(Name = "ADDITIONALCOLUMN3", KeyValue = "ADDITIONALCOLUMN3")]
            ADDITIONALCOLUMN3 = 31,

            [EnumValueData(Name = "ADDITIONALCOLUMN4", KeyValue = "ADDITIONALCOLUMN4")]
            ADDITIONALCOLUMN4 = 32,

            [EnumValueData(Name = "ADDITIONALCOLUMN5", KeyValue = "ADDITIONALCOLUMN5")]
            ADDITIONALCOLUMN5 = 33,

            [EnumValueData(Name = "ADDITIONALCOLUMN6", KeyValue = "ADDITIONALCOLUMN6")]
            ADDITIONALCOLUMN6 = 34,

            [EnumValueData(Name = "ADDITIONALCOLUMN7", KeyValue = "ADDITIONALCOLUMN7")]
            ADDITIONALCOLUMN7 = 35,

            [EnumValueData(Name = "ADDITIONALCOLUMN8", KeyValue = "ADDITIONALCOLUMN8")]
            ADDITIONALCOLUMN8 = 36,

            [EnumValueData(Name = "ADDITIONALCOLUMN9", KeyValue = "ADDITIONALCOLUMN9")]
            ADDITIONALCOLUMN9 = 37,

            [EnumValueData(Name = "ADDITIONALCOLUMN10", KeyValue = "ADDITIONALCOLUMN10")]
            ADDITIONALCOLUMN10 = 38,

            [EnumValueData(Name = "ADDITIONALCOLUMN11", KeyValue = "ADDITIONALCOLUMN11")]
            ADDITIONALCOLUMN11 = 39,

            [EnumValueData(Name = "ADDITIONALCOLUMN12", KeyValue = "ADDITIONALCOLUMN12")]
            ADDITIONALCOLUMN12 = 40,

            [EnumValueData(Name = "ADDITIONALCOLUMN13", KeyValue = "ADDITIONALCOLUMN13")]
            ADDITIONALCOLUMN13 = 41,

            [EnumValueData(Name = "CMP", KeyValue = "CMP")]
            CMP = 42,

            [EnumValueData(Name = "DWTCurrentVessel", KeyValue = "DWTCurrentVessel")]
            DWTCurrentVessel = 43,

            [EnumValueData(Name = "DWTPreviousVessel", KeyValue = "DWTPreviousVessel")]
            DWTPreviousVessel = 44,

            /// <summary>
            /// The KeyValues of EmployeeId (45) and EmployeeID (25) differ only in letter case, so
            /// telling them apart by key needs a case-sensitive comparison.
            /// </summary>
            [EnumValueData(Name = "EmployeeId", KeyValue = "EmployeeId")]
            EmployeeId = 45,

            [EnumValueData(Name = "IsAttachmentCheckedForSelectedVessel", KeyValue = "IsAttachmentCheckedForSelectedVessel")]
            IsAttachmentCheckedForSelectedVessel = 46,

            [EnumValueData(Name = "MOB", KeyValue = "MOB")]
            MOB = 47,

            [EnumValueData(Name = "MOBCell", KeyValue = "MOBCell")]
            MOBCell = 48,

            [EnumValueData(Name = "Planning", KeyValue = "Planning")]
            Planning = 49,

            [EnumValueData(Name = "RecFlag", KeyValue = "RecFlag")]
            RecFlag = 50,

            [EnumValueData(Name = "Recruitment", KeyValue = "Recruitment")]
            Recruitment = 51,

            /// <summary>
            /// VesselManagementType (52) is separate from VesselManagementOfficeType (2), whose
            /// Name is "Vessel Management Type". A lookup by that Name text and one by this
            /// member's key would land on different integers.
            /// </summary>
            [EnumValueData(Name = "VesselManagementType", KeyValue = "VesselManagementType")]
            VesselManagementType = 52
        }
        #endregion
        /// <summary>
        /// No member has EnumValueData, so only the names and implicit integers exist: Add 0, Edit
        /// 1, Delete 2, CrewService 3, NONE 4, OVERLAP 5, SERVICE 6. Inserting a member anywhere
        /// before the end renumbers every member after it.
        /// </summary>
        public enum BackDatePayServiceType
        {
            Add,
            Edit,
            Delete,

        CrewService,
            NONE,
            OVERLAP,
            SERVICE
        }
        /// <summary>
        /// The KeyValues "0" to "2" equal the implicit integers, so InAppNotification is 0 both
        /// ways and is also the default value of this type.
        /// </summary>
        public enum SeafarerNotificationType
        {
            [EnumValueData(Name = "InAppNotification", KeyValue = "0")]
            InAppNotification,
            [EnumValueData(Name = "Email", KeyValue = "1")]
            Email,
            [EnumValueData(Name = "Sms", KeyValue = "2")]
            Sms
        }
        /// <summary>
        /// The Name and KeyValue are identical here and keep their spaces, e.g. "Vessel Type" and
        /// "CMP Cell". In CrewSearchAddtionalColumns the same columns have the keys "VesselType"
        /// and "CMPCell", so keys from one enum do not match the other. The integers are implicit,
        /// 0 to 6.
        /// </summary>
        public enum CrewAdditionalColumnEnum
        {
            [EnumValueData(Name = "Vessel Type Exp", KeyValue = "Vessel Type Exp")]
            VesselTypeExp,
            [EnumValueData(Name = "Comp Exp", KeyValue = "Comp Exp")]
            CompExp,
            [EnumValueData(Name = "Rank Exp", KeyValue = "Rank Exp")]
            RankExp,
            [EnumValueData(Name = "Mobilisation Office", KeyValue = "Mobilisation Office")]
            MobilisationOffice,
            [EnumValueData(Name = "Last Vessel", KeyValue = "Last Vessel")]
            LastVessel,
            [EnumValueData(Name = "Vessel Type", KeyValue = "Vessel Type")]
            VesselType,
            [EnumValueData(Name = "CMP Cell", KeyValue = "CMP Cell")]
            CMPCell
        }

        /// <summary>
        /// The values are explicit and skip 1: Awaiting 0, Processed 2, Cancelled 3, Error 4.
        /// Casting 1 to this type gives an unnamed value for which Enum.IsDefined is false, and
        /// Awaiting is what an unset field holds.
        /// </summary>
        public enum SeafarerNotificationStatus
        {
            Awaiting = 0,
            Processed = 2,
            Cancelled = 3,
            Error = 4
        }
        #endregion

        #region Crew Lineup
        /// <summary>
        /// Explicit integers run from 1 to 23, so 0 names no member. For most members the Name and
        /// KeyValue are the same spaced text, so the key is not the member name; SeamanBook, for
        /// example, has "Seaman Book".
        /// </summary>
        public enum CrewLineUpAdditionalColumns
        {
            [EnumValueData(Name = "Checklist", KeyValue = "Checklist")]
            Checklist = 1,
            [EnumValueData(Name = "Passport", KeyValue = "Passport")]
            Passport = 2,
            [EnumValueData(Name = "Seaman Book", KeyValue = "Seaman Book")]
            SeamanBook = 3,
            [EnumValueData(Name = "USA Visa", KeyValue = "USA Visa")]
            USAVisa = 4,
            [EnumValueData(Name = "Schengen Visa", KeyValue = "Schengen Visa")]
            SchengenVisa = 5,
            [EnumValueData(Name = "PMOS Date", KeyValue = "PMOS Date")]
            PMOSDate = 6,
            [EnumValueData(Name = "Medical", KeyValue = "Medical")]
            Medical = 7,
            [EnumValueData(Name = "Hotel", KeyValue = "Hotel")]
            Hotel = 8,
            [EnumValueData(Name = "Transfers", KeyValue = "Transfers")]
            Transfers = 9,
            [EnumValueData(Name = "Flight", KeyValue = "Flight")]
            Flight = 10,
            [EnumValueData(Name = "Home Airport", KeyValue = "Home Airport")]
            HomeAirport = 11,
            [EnumValueData(Name = "Booking Reference PNR", KeyValue = "Booking Reference PNR")]
            BookingReferencePNR = 12,
            [EnumValueData(Name = "From-To", KeyValue = "From -o")]
            FromTo = 13,
            [EnumValueData(Name = "Departure Date", KeyValue = "Departure Date")]
            DepartureDate = 14,
            [EnumValueData(Name = "Travel Time", KeyValue = "Travel Time")]
            TravelTime = 15,
            [EnumValueData(Name = "Cost", KeyValue = "Cost")]
            Cost = 16,
            [EnumValueData(Name = "Relieving", KeyValue = "Relieving")]
            Relieving = 17,
            [EnumValueData(Name = "Notes", KeyValue = "ChNotesecklist")]
            Notes = 18,
            [EnumValueData(Name = "Wage Scale", KeyValue = "Wage Scale")]
            WageScale = 19,
            [EnumValueData(Name = "Lineup Crew Attachment", KeyValue = "Lineup Crew Attachment")]
            LineupCrewAttachment = 20,
            /// <summary>
            /// OnSignerTargetCost and OffSignerTargetCost have shorter member names than their Name
            /// and KeyValue text, which include the word Travel.
            /// </summary>
            [EnumValueData(Name = "OnSigner Travel Target Cost", KeyValue = "OnSigner Travel Target Cost")]
            OnSignerTargetCost = 21,
            [EnumValueData(Name = "OffSigner Travel Target Cost", KeyValue = "OffSigner Travel Target Cost")]
            OffSignerTargetCost = 22,
            /// <summary>
            /// The trailing comma after the last member is valid C#, so a member appended below
            /// would take integer 24 if numbered next.
            /// </summary>
            [EnumValueData(Name = "Lounge Access", KeyValue = "Lounge Access")]
            LoungeAccess = 23,
        }

        #endregion

        #region Incident Management

        /// <summary>
        /// The integers are implicit, 0 to 4. The first three members have the KeyValues "0" to
        /// "2", matching those integers. DELETE (3) and ADD (4) use word keys, so DocumentDeleted
        /// and DELETE are different members with different keys.
        /// </summary>
        public enum NOIDetailsDocumentActions
        {
            [EnumValueData(Name = "Document Uploaded", KeyValue = "0")]
            DocumentUploaded,
            [EnumValueData(Name = "Document Updated", KeyValue = "1")]
            DocumentUpdated,
            [EnumValueData(Name = "Document Deleted", KeyValue = "2")]
            DocumentDeleted,

            [EnumValueData(Name = "DELETE", KeyValue = "DELETE")]
            DELETE,

            [EnumValueData(Name = "ADD", KeyValue = "ADD")]
            ADD
        }

        #endregion

        #region Vessel Task Associated Table Names
        /// <summary>
        /// Every member here has a Name equal to its KeyValue. The integers are implicit from 0 in
        /// declaration order, so inserting a member anywhere but the end renumbers all the members
        /// after it.
        /// </summary>
        public enum VesselModuleAssociationTable
        {
            [EnumValueData(Name = "PosSeaBreak", KeyValue = "PosSeaBreak")]
            PosSeaBreak,
            [EnumValueData(Name = "PPMWorkOrder", KeyValue = "PPMWorkOrder")]
            PPMWorkOrder,
            [EnumValueData(Name = "PURCHORDER", KeyValue = "PURCHORDER")]
            PURCHORDER,
            [EnumValueData(Name = "DefectWorkOrder", KeyValue = "DefectWorkOrder")]
            DefectWorkOrder,
            [EnumValueData(Name = "DocManCloudFile", KeyValue = "DocManCloudFile")]
            DocManCloudFile,
            [EnumValueData(Name = "VESPARTICULAR", KeyValue = "VESPARTICULAR")]
            VESPARTICULAR,
            [EnumValueData(Name = "VesInventory", KeyValue = "VesInventory")]
            VesInventory,
            [EnumValueData(Name = "EFMEFormHistory", KeyValue = "EFMEFormHistory")]
            EFMEFormHistory,
            [EnumValueData(Name = "VESMOC_TaskBreakDown", KeyValue = "VESMOC_TaskBreakDown")]
            VESMOC_TaskBreakDown,
            [EnumValueData(Name = "JSA_JobDetail", KeyValue = "JSA_JobDetail")]
            JSA_JobDetail,
            [EnumValueData(Name = "VESEPermitDetails", KeyValue = "VESEPermitDetails")]
            VESEPermitDetails,
            [EnumValueData(Name = "IncMan_Reports", KeyValue = "IncMan_Reports")]
            IncMan_Reports,
            /// <summary>
            /// PosPortBreak is the one member whose name differs from its key, "POSPORTBREAK", and
            /// only in letter case. tPortPOSBreaks further down is a separate member with its own
            /// key.
            /// </summary>
            [EnumValueData(Name = "POSPORTBREAK", KeyValue = "POSPORTBREAK")]
            PosPortBreak,

            /// <summary>
            /// The members from here on are appended after the original block. Look-alike keys such
            /// as PermitHeaderTable and VESEPermitDetails, or MOC and ManagementOfChange, are still
            /// distinct members with distinct integers.
            /// </summary>
            [EnumValueData(Name = "PermitHeaderTable", KeyValue = "PermitHeaderTable")]
            PermitHeaderTable,
            [EnumValueData(Name = "Defect", KeyValue = "Defect")]
            Defect,
            [EnumValueData(Name = "MOC", KeyValue = "MOC")]
            MOC,
            [EnumValueData(Name = "MOCTask", KeyValue = "MOCTask")]
            MOCTask,
            [EnumValueData(Name = "VesselJSA", KeyValue = "VesselJSA")]
            VesselJSA,
            [EnumValueData(Name = "MOCDetailTable", KeyValue = "MOCDetailTable")]
            MOCDetailTable,
            [EnumValueData(Name = "MocTaskTable", KeyValue = "MocTaskTable")]
            MocTaskTable,
            [EnumValueData(Name = "ManagementOfChange", KeyValue = "ManagementOfChange")]
            ManagementOfChange,
            [EnumValueData(Name = "RequisitionOrder", KeyValue = "RequisitionOrder")]
            RequisitionOrder,
            [EnumValueData(Name = "TaskMaster", KeyValue = "TaskMaster")]
            TaskMaster,
            [EnumValueData(Name = "VoyagePreBreakInPassage", KeyValue = "VoyagePreBreakInPassage")]
            VoyagePreBreakInPassage,
            [EnumValueData(Name = "VoyageDtlPreBreakInPassage", KeyValue = "VoyageDtlPreBreakInPassage")]
            VoyageDtlPreBreakInPassage,
            [EnumValueData(Name = "PmsJob", KeyValue = "PmsJob")]
            PmsJob,
            [EnumValueData(Name = "tPortPOSBreaks", KeyValue = "tPortPOSBreaks")]
            tPortPOSBreaks,
            [EnumValueData(Name = "tWODefects", KeyValue = "tWODefects")]
            tWODefects,
            [EnumValueData(Name = "tShipWorkOrders", KeyValue = "tShipWorkOrders")]
            tShipWorkOrders,
            [EnumValueData(Name = "tTSIncidentReporting", KeyValue = "tTSIncidentReporting")]
            tTSIncidentReporting,
            [EnumValueData(Name = "VES_WOR", KeyValue = "VES_WOR")]
            VES_WOR,
            [EnumValueData(Name = "VES_SPA", KeyValue = "VES_SPA")]
            VES_SPA,
            [EnumValueData(Name = "VES_DEF", KeyValue = "VES_DEF")]
            VES_DEF,
            [EnumValueData(Name = "BreakInPassage", KeyValue = "BreakInPassage")]
            BreakInPassage,
            [EnumValueData(Name = "SeaPassageDetail", KeyValue = "SeaPassageDetail")]
            SeaPassageDetail,
            [EnumValueData(Name = "WorkOrder", KeyValue = "WorkOrder")]
            WorkOrder,
            [EnumValueData(Name = "MarineMaintainerAssociation", KeyValue = "MarineMaintainerAssociation")]
            MarineMaintainerAssociation,
            [EnumValueData(Name = "InspectionTypeRolesMapping", KeyValue = "InspectionTypeRolesMapping")]
            InspectionTypeRolesMapping,
            [EnumValueData(Name = "OffhireIncidentActivityLog", KeyValue = "OffhireIncidentActivityLog")]
            OffhireIncidentActivityLog,
            [EnumValueData(Name = "VesselDefect", KeyValue = "VesselDefect")]
            VesselDefect,
            [EnumValueData(Name = "VoyageEvent", KeyValue = "VoyageEvent")]
            VoyageEvent,
            [EnumValueData(Name = "VesselWorkOrder", KeyValue = "VesselWorkOrder")]
            VesselWorkOrder,
            [EnumValueData(Name = "HazardousOccurrence", KeyValue = "HazardousOccurrence")]
            HazardousOccurrence,
            /// <summary>
            /// Defect, VesselDefect and Defects are three separate members with separate keys, so a
            /// key must match one of them exactly.
            /// </summary>
            [EnumValueData(Name = "Defects", KeyValue = "Defects")]
            Defects
        }
        /// <summary>
        /// The integers are implicit from 0. The first twenty members, RequisitionWorkOrder through
        /// PortWorkOrderBreaks, carry coded KeyValues that differ from their Names. From
        /// MOCTasksOpenAction on, the KeyValue is a plain word equal to the member name.
        /// </summary>
        public enum VesselModuleAssociationType
        {
            //PosSeaBreak
            [EnumValueData(Name = "RequisitionWorkOrder", KeyValue = "GLAS00000530")]
            RequisitionWorkOrder,
            //PPMWorkOrder
            [EnumValueData(Name = "ShipsWorkOrderBreak", KeyValue = "GLAS00000537")]
            ShipsWorkOrderBreak,
            //DefectWorkOrder
            [EnumValueData(Name = "DefectBreaks", KeyValue = "GLAS00000538")]
            DefectBreaks,
            //WorkOrderHistoryVesselEPermit
            [EnumValueData(Name = "WorkOrderHistoryVesselEPermit", KeyValue = "MRAA00000033")]
            WorkOrderHistoryVesselEPermit,
            //WorkOrderHistoryVesselEForms
            [EnumValueData(Name = "WorkOrderHistoryVesselEForms", KeyValue = "MRAA00000034")]
            WorkOrderHistoryVesselEForms,
            //MOCJSA
            [EnumValueData(Name = "MocJsa", KeyValue = "MRAA00000089")]
            MocJsa,
            //MOCDefect
            [EnumValueData(Name = "MocDefect", KeyValue = "MRAA00000090")]
            MocDefect,
            //MOCWorkOrder
            [EnumValueData(Name = "MocWorkOrder", KeyValue = "MRAA00000091")]
            MocWorkOrder,
            //MOCOrder
            [EnumValueData(Name = "MocOrder", KeyValue = "MRAA00000092")]
            MocOrder,
            //MOCTaskDefect
            [EnumValueData(Name = "MocTaskDefect", KeyValue = "GLAS00000159")]
            MocTaskDefect,
            //MOCTaskWorkOrder
            [EnumValueData(Name = "MocTaskWorkOrder", KeyValue = "GLAS00000160")]
            MocTaskWorkOrder,
            //MOCTaskJSA
            [EnumValueData(Name = "MocTaskJSA", KeyValue = "GLAS00000161")]
            MocTaskJSA,
            //MOCTaskOrder
            [EnumValueData(Name = "MocTaskOrder", KeyValue = "GLAS00000162")]
            MocTaskOrder,
            //MOCTaskPermit
            [EnumValueData(Name = "MOCTaskPermit", KeyValue = "MRAA00000096")]
            MOCTaskPermit,
            //MOCPermit
            [EnumValueData(Name = "MOCPermit", KeyValue = "MRAA00000097")]
            MOCPermit,
            //HazoccBreaks
            [EnumValueData(Name = "HazoccBreaks", KeyValue = "GLAS00000612")]
            HazoccBreaks,
            //SurveyServicesPortCall
            [EnumValueData(Name = "SurveyServicesPortCall", KeyValue = "MRAA00000145")]
            SurveyServicesPortCall,
            /// <summary>
            /// These three coded keys are consecutive, 150 to 152 in their numeric tail, and the
            /// members take the integers 17, 18 and 19.
            /// </summary>
            [EnumValueData(Name = "PortHazoccBreaks", KeyValue = "MRAA00000150")]
            PortHazoccBreaks,
            [EnumValueData(Name = "PortDefectBreaks", KeyValue = "MRAA00000151")]
            PortDefectBreaks,
            [EnumValueData(Name = "PortWorkOrderBreaks", KeyValue = "MRAA00000152")]
            PortWorkOrderBreaks,

            /// <summary>
            /// MOCTasksOpenAction has integer 20 and starts the run of word keys; each later
            /// member's integer is one more than the one before.
            /// </summary>
            [EnumValueData(Name = "MOCTasksOpenAction", KeyValue = "MOCTasksOpenAction")]
            MOCTasksOpenAction,
            [EnumValueData(Name = "MOCLinkDefect", KeyValue = "MOCLinkDefect")]
            MOCLinkDefect,
            [EnumValueData(Name = "MOCTaskDefectWorkOrder", KeyValue = "MOCTaskDefectWorkOrder")]
            MOCTaskDefectWorkOrder,
            /// <summary>
            /// This MOC has integer 23 and belongs to a different type from
            /// VesselModuleAssociationTable.MOC, so the two cannot be compared or assigned to each
            /// other without a cast.
            /// </summary>
            [EnumValueData(Name = "MOC", KeyValue = "MOC")]
            MOC,
            [EnumValueData(Name = "MOCTasksJSA", KeyValue = "MOCTasksJSA")]
            MOCTasksJSA,
            [EnumValueData(Name = "MOCTasks", KeyValue = "MOCTasks")]
            MOCTasks,
            [EnumValueData(Name = "MOCTasksJSARA", KeyValue = "MOCTasksJSARA")]
            MOCTasksJSARA,
            [EnumValueData(Name = "Requisition", KeyValue = "Requisition")]
            Requisition,
            [EnumValueData(Name = "Task", KeyValue = "Task")]
            Task,
            [EnumValueData(Name = "VesselPmsJobBreakInPassage", KeyValue = "VesselPmsJobBreakInPassage")]
            VesselPmsJobBreakInPassage,
            [EnumValueData(Name = "VesselPMSDefectBreakInPassage", KeyValue = "VesselPMSDefectBreakInPassage")]
            VesselPMSDefectBreakInPassage,
            [EnumValueData(Name = "WorkOrderDefects", KeyValue = "WorkOrderDefects")]
            WorkOrderDefects,
            [EnumValueData(Name = "ShipWorkOrders", KeyValue = "ShipWorkOrders")]
            ShipWorkOrders,
            [EnumValueData(Name = "OffHireTriggeredNotification", KeyValue = "OffHireTriggeredNotification")]
            OffHireTriggeredNotification,
            [EnumValueData(Name = "Activity", KeyValue = "Activity")]
            Activity,
            [EnumValueData(Name = "Breakouts", KeyValue = "Breakouts")]
            Breakouts,
            [EnumValueData(Name = "IncidentSeapassageBreak", KeyValue = "IncidentSeapassageBreak")]
            IncidentSeapassageBreak,
            [EnumValueData(Name = "WOSeapassageBreak", KeyValue = "WOSeapassageBreak")]
            WOSeapassageBreak,
            [EnumValueData(Name = "DefectSeapassageBreak", KeyValue = "DefectSeapassageBreak")]
            DefectSeapassageBreak,
            [EnumValueData(Name = "OffhireIncidentCreation", KeyValue = "OffhireIncidentCreation")]
            OffhireIncidentCreation,
            [EnumValueData(Name = "WorkOrderWithOffhireEvent", KeyValue = "WorkOrderWithOffhireEvent")]
            WorkOrderWithOffhireEvent,
            /// <summary>
            /// Among the word-keyed members, OffHireWithDefect is the only one whose Name, written
            /// with spaces, differs from its KeyValue.
            /// </summary>
            [EnumValueData(Name = "Off Hire With Defect", KeyValue = "OffHireWithDefect")]
            OffHireWithDefect
        }

        /// <summary>
        /// With a single member, Warehouse is integer 0 and so is also the default value of an
        /// unset field of this type. Its KeyValue is the code "WARE".
        /// </summary>
        public enum VesselTypeEnum
        {
            [EnumValueData(Name = "Warehouse", KeyValue = "WARE")]
            Warehouse
        }

        #endregion
    }
}
