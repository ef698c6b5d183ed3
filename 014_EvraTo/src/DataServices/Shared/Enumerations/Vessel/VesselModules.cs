/*
 * Lists system modules, values 0 to 31, each tagged with a Name and a KeyValue. Entries 0 to 9 use
 * coded keys; from OfficeInspection (10) on, the key is the identifier itself. Several entries
 * have close wording but stay distinct members with distinct keys, so code must choose the exact
 * member it means.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Explicit values keep each integer fixed regardless of line order; a new member needs 32 or
    /// another unused value.
    /// </summary>
    public enum VesselModules
    {
        [EnumValueDataAttribute(Name = "PMS", KeyValue = "GLAS00000054")]
        PMS = 0,

        /// <summary>
        /// HotelDefetctManager (1) and DefetctManager (2) are separate modules with consecutive
        /// coded keys.
        /// </summary>
        [EnumValueDataAttribute(Name = "Hotel Defetct Manager", KeyValue = "GLAS00000055")]
        HotelDefetctManager = 1,

        [EnumValueDataAttribute(Name = "Defetct Manager", KeyValue = "GLAS00000056")]
        DefetctManager = 2,

        /// <summary>
        /// Inspection (3), OfficeInspection (10) and Inspections (12) are three members. Inspection
        /// has a coded key, while the other two are keyed by their identifiers.
        /// </summary>
        [EnumValueDataAttribute(Name = "Inspection", KeyValue = "GLAS00000057")]
        Inspection = 3,

        /// <summary>
        /// Hazocc (4), OfficeHazOcc (18) and HazardousOccurrenceReport (19) are likewise separate,
        /// each with its own key.
        /// </summary>
        [EnumValueDataAttribute(Name = "Hazocc", KeyValue = "GLAS00000058")]
        Hazocc = 4,

        [EnumValueDataAttribute(Name = "JSA", KeyValue = "GLAS00000059")]
        JSA = 5,

        [EnumValueDataAttribute(Name = "Inventory", KeyValue = "GLAS00000060")]
        Inventory = 6,

        [EnumValueDataAttribute(Name = "Certificate", KeyValue = "GLAS00000210")]
        Certificate = 7,

        [EnumValueDataAttribute(Name = "Spare Requisition", KeyValue = "MRAA00000029")]
        SpareRequisition = 8,

        [EnumValueDataAttribute(Name = "Consumable Requisition", KeyValue = "MRAA00000030")]
        ConsumableRequisition = 9,
        [EnumValueDataAttribute(Name = "Office Inspection", KeyValue = "OfficeInspection")]
        OfficeInspection = 10,
        /// <summary>
        /// PlannedMaintenance (11), MarineMaintenance (16), MaintenanceJobZero (17) and
        /// ProcurementMaintenance (31) are all separate from PMS (0), which is keyed by a code.
        /// </summary>
        [EnumValueDataAttribute(Name = "Planned Maintenance", KeyValue = "PlannedMaintenance")]
        PlannedMaintenance = 11,
        [EnumValueDataAttribute(Name = "Inspections", KeyValue = "Inspections")]
        Inspections = 12,
        /// <summary>
        /// Drills_Campaigns (13), DrillAndCampaigns (14) and Drills (15) are three members. The
        /// first keeps its underscore in both identifier and key, while its Name uses a space.
        /// </summary>
        [EnumValueDataAttribute(Name = "Drills Campaigns", KeyValue = "Drills_Campaigns")]
        Drills_Campaigns = 13,
        [EnumValueDataAttribute(Name = "Drill And Campaigns", KeyValue = "DrillAndCampaigns")]
        DrillAndCampaigns = 14,
        [EnumValueDataAttribute(Name = "Drills", KeyValue = "Drills")]
        Drills = 15,
        [EnumValueDataAttribute(Name = "Marine Maintenance", KeyValue = "MarineMaintenance")]
        MarineMaintenance = 16,
        [EnumValueDataAttribute(Name = "Maintenance Job Zero", KeyValue = "MaintenanceJobZero")]
        MaintenanceJobZero = 17,
        [EnumValueDataAttribute(Name = "Office Haz Occ", KeyValue = "OfficeHazOcc")]
        OfficeHazOcc = 18,
        [EnumValueDataAttribute(Name = "Hazardous Occurrence Report", KeyValue = "HazardousOccurrenceReport")]
        HazardousOccurrenceReport = 19,
        [EnumValueDataAttribute(Name = "FRAMEWORK", KeyValue = "FRAMEWORK")]
        FRAMEWORK = 20,
        [EnumValueDataAttribute(Name = "Vessels", KeyValue = "Vessels")]
        Vessels = 21,
        /// <summary>
        /// MOC (22) and OfficeManagementOfChange (26) are separate members with separate keys.
        /// </summary>
        [EnumValueDataAttribute(Name = "MOC", KeyValue = "MOC")]
        MOC = 22,
        [EnumValueDataAttribute(Name = "Voyage Reporting", KeyValue = "VoyageReporting")]
        VoyageReporting = 23,
        [EnumValueDataAttribute(Name = "Port Activities", KeyValue = "PortActivities")]
        PortActivities = 24,
        [EnumValueDataAttribute(Name = "Master", KeyValue = "Master")]
        Master = 25,
        [EnumValueDataAttribute(Name = "Office Management Of Change", KeyValue = "OfficeManagementOfChange")]
        OfficeManagementOfChange = 26,
        /// <summary>
        /// Purchasing (27) and Purchase (28) differ only in the word ending, yet they are distinct
        /// values with distinct keys.
        /// </summary>
        [EnumValueDataAttribute(Name = "Purchasing", KeyValue = "Purchasing")]
        Purchasing = 27,
        [EnumValueDataAttribute(Name = "Purchase", KeyValue = "Purchase")]
        Purchase = 28,
        /// <summary>
        /// Lower-case none is an ordinary member with value 29. default(VesselModules) is PMS (0),
        /// not this member.
        /// </summary>
        [EnumValueDataAttribute(Name = "none", KeyValue = "none")]
        none = 29,
        [EnumValueDataAttribute(Name = "V SHIPS OFFICE", KeyValue = "V_SHIPS_OFFICE")]
        V_SHIPS_OFFICE = 30,
        [EnumValueDataAttribute(Name = "Procurement Maintenance", KeyValue = "ProcurementMaintenance")]
        ProcurementMaintenance = 31
    }
}
