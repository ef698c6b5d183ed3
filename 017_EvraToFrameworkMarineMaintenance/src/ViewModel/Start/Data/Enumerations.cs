/*
 * Declares fixed choice lists as enums nested in one class. Most members carry an EnumValueData
 * attribute that pairs a display Name with a KeyValue string, and the two often differ:
 * StatusType.Active is shown as "Active" but keyed "AC". TrackerStatus and SyncingStatus have no
 * attributes, so they offer only member names and numbers. No enum sets explicit numbers, so each
 * member's integer value is its position counted from zero and has no link to its KeyValue.
 */
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// The class has no members of its own. The nested enums are reached through its name, for
    /// example Enumerations.JobType.Survey.
    /// </summary>
    public class Enumerations
    {
        /// <summary>
        /// Ordinals run from 0 to 2, while the keys are "All", "AC" and "DC". The key "DC" also
        /// appears in VesselGeneralTypes, so a key alone does not tell which enum it came from.
        /// </summary>
        public enum StatusType
        {
            [EnumValueData(Name = "All", KeyValue = "All")]
            All,
            [EnumValueData(Name = "Active", KeyValue = "AC")]
            Active,
            [EnumValueData(Name = "Deactivated", KeyValue = "DC")]
            Deactivated
        }

        /// <summary>
        /// Display names contain spaces, such as "Stop Sailing", while keys match the member names.
        /// Name and KeyValue are therefore not interchangeable here.
        /// </summary>
        public enum CertificateImpactFilters
        {
            [EnumValueData(Name = "All", KeyValue = "All")]
            All,
            [EnumValueData(Name = "Stop Sailing", KeyValue = "StopSailing")]
            StopSailing,
            [EnumValueData(Name = "Stop Trading", KeyValue = "StopTrading")]
            StopTrading,
            [EnumValueData(Name = "Others", KeyValue = "Others")]
            Others
        }

        /// <summary>
        /// Name and KeyValue are the same word here, as in EFormMaintainerActive,
        /// InspectionMaintainerActive and JsaLibraryActive. Because each is its own enum type, a
        /// value of one can't be assigned to another without a cast.
        /// </summary>
        public enum ChecklistMaintainerActive
        {
            [EnumValueData(Name = "Active", KeyValue = "Active")]
            Active,
            [EnumValueData(Name = "Inactive", KeyValue = "Inactive")]
            Inactive
        }

        /// <summary>
        /// Name repeats the code rather than giving a readable label, so displaying Name shows the
        /// raw key. Declaration order does not follow key order: FullyImplemented is declared last
        /// (ordinal 3) but has the lowest key.
        /// </summary>
        public enum CloseCheckListIdEnum
        {
            [EnumValueData(Name = "GLAS00000025", KeyValue = "GLAS00000025")]
            ChangeProcessFollowed,
            [EnumValueData(Name = "GLAS00000026", KeyValue = "GLAS00000026")]
            ChangeEffective,
            [EnumValueData(Name = "GLAS00000027", KeyValue = "GLAS00000027")]
            MOCEffective,
            [EnumValueData(Name = "GLAS00000024", KeyValue = "GLAS00000024")]
            FullyImplemented,
        }

        /// <summary>
        /// Keys and ordinals disagree. All is ordinal 0 with key "-1", Yes is 1 with key "1", and
        /// No is 2 with key "0". So (int)Criticality.No gives 2, while its key is "0".
        /// default(Criticality) is All, because its ordinal is 0.
        /// </summary>
        public enum Criticality
        {
            [EnumValueData(Name = "All", KeyValue = "-1")]
            All,
            [EnumValueData(Name = "Yes", KeyValue = "1")]
            Yes,
            [EnumValueData(Name = "No", KeyValue = "0")]
            No
        }

        public enum DocumentMaintainerDocType
        {
            [EnumValueData(Name = "Upload Guidance Document", KeyValue = "Upload Guidance Document")]
            UploadGuidanceDocument,
            [EnumValueData(Name = "Instructions", KeyValue = "Instructions")]
            Instructions
        }

        public enum EFormMaintainerActive
        {
            [EnumValueData(Name = "Active", KeyValue = "Active")]
            Active,
            [EnumValueData(Name = "Inactive", KeyValue = "Inactive")]
            Inactive
        }

        /// <summary>
        /// The trailing comma is allowed in C# and adds no member, so this enum has two values.
        /// </summary>
        public enum EformsOriginatorType
        {
            [EnumValueData(Name = "Shipsure Maintainer", KeyValue = "GLAS00000577")]
            ShipsureMaintainer,
            [EnumValueData(Name = "Shipyard", KeyValue = "GLAS00000578")]
            Shipyard,
        }

        public enum InspectionMaintainerActive
        {
            [EnumValueData(Name = "Active", KeyValue = "Active")]
            Active,
            [EnumValueData(Name = "Inactive", KeyValue = "Inactive")]
            Inactive
        }
        /// <summary>
        /// The Yes/No keys match Criticality's, but there is no All member, so the ordinals shift:
        /// Yes is 0 here but 1 in Criticality.
        /// </summary>
        public enum InspectionTyepMaintainerRestrictionValue
        {
            [EnumValueData(Name = "Yes", KeyValue = "1")]
            Yes,
            [EnumValueData(Name = "No", KeyValue = "0")]
            No
        }

        /// <summary>
        /// Keys repeat across enums. Planned shares "GLAS00000007" with JobType.Repair, and
        /// Unplanned shares "GLAS00000008" with JobType.WinterWorks.
        /// </summary>
        public enum JobScheduleMaintenanceType
        {
            [EnumValueData(Name = "Planned Maintenance", KeyValue = "GLAS00000007")]
            Planned,
            [EnumValueData(Name = "Unplanned Maintenance", KeyValue = "GLAS00000008")]
            Unplanned
        }

        /// <summary>
        /// The 22 members have ordinals 0 to 21, and their keys use mixed prefixes. Survey, for
        /// example, is ordinal 16 with key "SYST00000024". Inserting a member in the middle shifts
        /// the ordinals of every later member, but it leaves their KeyValue strings unchanged.
        /// </summary>
        public enum JobType
        {
            [EnumValueData(Name = "Class Code Only", KeyValue = "CLASCODE0001")]
            ClassCodeOnly,
            [EnumValueData(Name = "Analysis", KeyValue = "GLAS00000001")]
            Analysis,
            [EnumValueData(Name = "Adjust", KeyValue = "GLAS00000002")]
            Adjust,
            [EnumValueData(Name = "Test", KeyValue = "GLAS00000003")]
            Test,
            [EnumValueData(Name = "Service", KeyValue = "GLAS00000004")]
            Service,
            [EnumValueData(Name = "Renew", KeyValue = "GLAS00000006")]
            Renew,
            [EnumValueData(Name = "Repair", KeyValue = "GLAS00000007")]
            Repair,
            [EnumValueData(Name = "Winter Works", KeyValue = "GLAS00000008")]
            WinterWorks,
            [EnumValueData(Name = "Check", KeyValue = "SYST00000009")]
            Check,
            [EnumValueData(Name = "Drydock", KeyValue = "SYST00000010")]
            Drydock,
            [EnumValueData(Name = "Electrical", KeyValue = "SYST00000011")]
            Electrical,
            [EnumValueData(Name = "Inspection", KeyValue = "SYST00000015")]
            Inspection,
            [EnumValueData(Name = "Lubricate", KeyValue = "SYST00000018")]
            Lubricate,
            [EnumValueData(Name = "Megger Test", KeyValue = "SYST00000019")]
            MeggerTest,
            [EnumValueData(Name = "Overhaul", KeyValue = "SYST00000021")]
            Overhaul,
            [EnumValueData(Name = "Paint", KeyValue = "SYST00000022")]
            Paint,
            [EnumValueData(Name = "Survey", KeyValue = "SYST00000024")]
            Survey,
            [EnumValueData(Name = "Tightening", KeyValue = "SYST00000034")]
            Tightening,
            [EnumValueData(Name = "Oil Change", KeyValue = "SYST00000035")]
            OilChange,
            [EnumValueData(Name = "Washing/Cleaning ", KeyValue = "SYST00000036")]
            WashingCleaning,
            [EnumValueData(Name = "Measurements", KeyValue = "SYST00000037")]
            Measurements,
            [EnumValueData(Name = "Condition Monitoring Task", KeyValue = "SYST00000038")]
            ConditionMonitoringTask
        }

        public enum JsaLibraryActive
        {
            [EnumValueData(Name = "Active", KeyValue = "Active")]
            Active,
            [EnumValueData(Name = "Inactive", KeyValue = "Inactive")]
            Inactive
        }
        /// <summary>
        /// Display names here are written as single words with no spaces, the same as the member
        /// names.
        /// </summary>
        public enum QuestionnaireLibrarySourceType
        {
            [EnumValueData(Name = "WorkPlanning", KeyValue = "GLAS00000269")]
            WorkPlanning,
            [EnumValueData(Name = "InsuranceClaimDamageReport", KeyValue = "GLAS00000401")]
            InsuranceClaimDamageReport,
            [EnumValueData(Name = "AlertDetails", KeyValue = "MRAA00000167")]
            AlertDetails,
            [EnumValueData(Name = "PMSJobRequestDetails", KeyValue = "MRAA00000184")]
            PMSJobRequestDetails
        }



        /// <summary>
        /// Each key is the ordinal plus one. Minor is ordinal 0 with key "1", and Disaster is
        /// ordinal 5 with key "6".
        /// </summary>
        public enum LikelihoodData
        {
            [EnumValueData(Name = "Minor", KeyValue = "1")]
            Minor,
            [EnumValueData(Name = "Moderate", KeyValue = "2")]
            Moderate,
            [EnumValueData(Name = "Severe", KeyValue = "3")]
            Severe,
            [EnumValueData(Name = "Major", KeyValue = "4")]
            Major,
            [EnumValueData(Name = "Critical", KeyValue = "5")]
            Critical,
            [EnumValueData(Name = "Disaster", KeyValue = "6")]
            Disaster,
        }

        /// <summary>
        /// Most keys repeat the label, spaces included ("Post Code"). IMO is the exception: it is
        /// shown as "IMO Number" but keyed "IMO".
        /// </summary>
        public enum MakerMaintainerAdditionalColumn
        {
            [EnumValueData(Name = "Address", KeyValue = "Address")]
            Address,
            [EnumValueData(Name = "Town", KeyValue = "Town")]
            Town,
            [EnumValueData(Name = "Post Code", KeyValue = "Post Code")]
            PostCode,
            [EnumValueData(Name = "IMO Number", KeyValue = "IMO")]
            IMO
        }

        /// <summary>
        /// The keys are exactly the member names, so the key text equals the result of ToString on
        /// the enum value.
        /// </summary>
        public enum PMSLibTableEnum
        {
            [EnumValueData(Name = "PMSLibraryComponent", KeyValue = "PMSLibraryComponent")]
            PMSLibraryComponent,
            [EnumValueData(Name = "PMSLibraryJob", KeyValue = "PMSLibraryJob")]
            PMSLibraryJob
        }

        /// <summary>
        /// As in PMSLibTableEnum, each key equals its member name.
        /// </summary>
        public enum PMSLibraryVesselMappingHistoryTable
        {
            [EnumValueData(Name = "PPMJob", KeyValue = "PPMJob")]
            PPMJob,
            [EnumValueData(Name = "PPMScheduleTask", KeyValue = "PPMScheduleTask")]
            PPMScheduleTask,
            [EnumValueData(Name = "VesInventory", KeyValue = "VesInventory")]
            VesInventory
        }

        /// <summary>
        /// Labels are spaced phrases such as "Designed value", while keys are the member names.
        /// </summary>
        public enum PerformanceParametrsType
        {
            [EnumValueData(Name = "Designed value", KeyValue = "DesignedValue")]
            DesignedValue,
            [EnumValueData(Name = "Target in numeric", KeyValue = "TargetInNumeric")]
            TargetInNumeric,
            [EnumValueData(Name = "Target in text", KeyValue = "TargetInText")]
            TargetInText
        }

        public enum PortLocationType
        {
            [EnumValueData(Name = "Floating Production Storage and Offloading", KeyValue = "LOC")]
            FPSO,
            [EnumValueData(Name = "Way Points", KeyValue = "OPL")]
            WayPoints,
            [EnumValueData(Name = "Offshore Installation", KeyValue = "PLC")]
            OffshoreInstallation,
            /// <summary>
            /// This member has three different spellings: the member name MarinePort, the display
            /// name "Port", and the key "PRT".
            /// </summary>
            [EnumValueData(Name = "Port", KeyValue = "PRT")]
            MarinePort,
            [EnumValueData(Name = "Wind Farm", KeyValue = "WF")]
            WindFarm,
            [EnumValueData(Name = "Location", KeyValue = "LOC")]
            LOCATION,

        }

        /// <summary>
        /// The three categories are keyed by codes rather than words, so the label has to be read
        /// from Name.
        /// </summary>
        public enum ProjectCategory
        {
            [EnumValueData(Name = "Dry Dock", KeyValue = "SYST00000430")]
            DryDock,
            [EnumValueData(Name = "Repairs", KeyValue = "SYST00000431")]
            Repairs,
            [EnumValueData(Name = "Others", KeyValue = "SYST00000432")]
            Others
        }

        /// <summary>
        /// The first three members are keyed by codes. Scheduled and InPort are keyed by plain
        /// words, so the key format differs within this one enum.
        /// </summary>
        public enum ProjectStatus
        {
            [EnumValueData(Name = "Active", KeyValue = "SYST00000427")]
            Active,
            [EnumValueData(Name = "Deactive", KeyValue = "SYST00000428")]
            Deactive,
            [EnumValueData(Name = "Completed", KeyValue = "SYST00000429")]
            Completed,
            [EnumValueData(Name = "Scheduled", KeyValue = "Scheduled")]
            Scheduled,
            [EnumValueData(Name = "In Port", KeyValue = "InPort")]
            InPort
        }


        public enum ScheduleBasedOnType
        {
            [EnumValueData(Name = "Completion Date", KeyValue = "GLAS00000009")]
            CompletionDate,
            [EnumValueData(Name = "Due Date", KeyValue = "GLAS00000010")]
            DueDate
        }

        /// <summary>
        /// The seven members have ordinals 0 to 6. The display names differ from the member names,
        /// so text from Name can't be parsed back into a member with Enum.Parse.
        /// </summary>
        public enum ScheduleJobIntervalType
        {
            [EnumValueData(Name = "Counter Based", KeyValue = "GLAS00000011")]
            CounterBased,
            [EnumValueData(Name = "Calender Based", KeyValue = "GLAS00000012")]
            CalendarBased,
            [EnumValueData(Name = "Calendar or Single Counter", KeyValue = "GLAS00000013")]
            CalendarOrSingleCounter,
            [EnumValueData(Name = "Calendar or Multiple Counters", KeyValue = "GLAS00000015")]
            CalendarOrMultipleCounters,
            [EnumValueData(Name = "Multiple Counters", KeyValue = "GLAS00000016")]
            MultipleCounters,
            [EnumValueData(Name = "Continuous Monitoring", KeyValue = "GLAS00000017")]
            ContinuousMonitoring,
            [EnumValueData(Name = "Running Hours Range", KeyValue = "GLAS00000018")]
            RunningHoursRange
        }

        /// <summary>
        /// Member names differ from the labels. ComponentMakerName is shown and keyed as "Component
        /// Maker".
        /// </summary>
        public enum SpareMaintainerAdditionalColumn
        {
            [EnumValueData(Name = "Component Maker", KeyValue = "Component Maker")]
            ComponentMakerName,
            [EnumValueData(Name = "Component Model Type", KeyValue = "Component Model Type")]
            ComponentModelType
        }

        /// <summary>
        /// Both members are keyed by codes. ShipStaff is ordinal 0 and ShoreStaff is ordinal 1.
        /// </summary>
        public enum StaffType
        {
            [EnumValueData(Name = "Ship Staff", KeyValue = "GLAS00000019")]
            ShipStaff,
            [EnumValueData(Name = "Shore Staff", KeyValue = "GLAS00000020")]
            ShoreStaff
        }

        /// <summary>
        /// There are no attributes here, so a value offers only its name and its ordinal, from
        /// NotStarted at 0 to Cancelled at 5. ToString yields the bare member name, such as
        /// "InProgress", and default(TrackerStatus) is NotStarted.
        /// </summary>
        public enum TrackerStatus
        {
            NotStarted,
            InProgress,
            Complete,
            Rejected,
            Reopened,
            Cancelled
        }

        /// <summary>
        /// The 14 members are declared in alphabetical order of key: D, DB, DC, DM, DO, DS, DU, DW,
        /// P, T, TC, TG, TV, W. Each one-letter key is followed by the two-letter keys that start
        /// with it.
        /// </summary>
        public enum VesselGeneralTypes
        {
            [EnumValueData(Name = "Dry Cargo Vessels", KeyValue = "D")]
            DryCargoVessels,
            [EnumValueData(Name = "Mini Bulk Carrier", KeyValue = "DB")]
            MiniBulkCarrier,
            [EnumValueData(Name = "Container Vessels", KeyValue = "DC")]
            ContainerVessels,
            [EnumValueData(Name = "Multipurpose Vessels", KeyValue = "DM")]
            MultipurposeVessels,
            [EnumValueData(Name = "Offshore", KeyValue = "DO")]
            Offshore,
            [EnumValueData(Name = "Self Unloading Bulk", KeyValue = "DS")]
            SelfUnloadingBulk,
            [EnumValueData(Name = "Other Vessels", KeyValue = "DU")]
            OtherVessels,
            [EnumValueData(Name = "Work Vessels", KeyValue = "DW")]
            WorkVessels,
            [EnumValueData(Name = "Passenger", KeyValue = "P")]
            Passenger,
            [EnumValueData(Name = "Tanker", KeyValue = "T")]
            Tanker,
            [EnumValueData(Name = "Chemical Tankers", KeyValue = "TC")]
            ChemicalTankers,
            [EnumValueData(Name = "Gas Carrier", KeyValue = "TG")]
            GasCarrier,
            [EnumValueData(Name = "VLCC/ULCC", KeyValue = "TV")]
            VLCCULCC,
            [EnumValueData(Name = "Wet Vessels", KeyValue = "W")]
            WetVessels,
        }

        /// <summary>
        /// Keys are strings with leading zeros and are not consecutive. EnteringManagement is
        /// ordinal 2 but keyed "06", and "01" compared as a string differs from the number 1.
        /// </summary>
        public enum VesselStatus
        {
            [EnumValueData(Name = "In Management", KeyValue = "01")]
            InManagement,
            [EnumValueData(Name = "Leaving Management", KeyValue = "02")]
            LeavingManagement,
            [EnumValueData(Name = "Entering Management", KeyValue = "06")]
            EnteringManagement
        }
        /// <summary>
        /// There are no attributes here, so a value offers only its name and its ordinal.
        /// default(SyncingStatus) is SyncNotStarted, because that member is ordinal 0.
        /// </summary>
        public enum SyncingStatus
        {
            SyncNotStarted,
            Syncing,
            SyncedSuccessfully,
            SyncingFailed
        }

    }
}
