/*
 * Lists twenty-five workflow modules in two blocks. The first fourteen carry coded KeyValues of
 * one fixed form, and the remaining eleven use their member name as KeyValue. The integers run
 * from 0 to 24 in declaration order, so inserting a member shifts the integer of every later one.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Maintainer
{
    public enum WorkflowModule
    {
        [EnumValueData(Name = "Environmental Management", KeyValue = "SYST00000001")]
        EnvironmentalManagement,

        /// <summary>
        /// The Name here is HazOcs, while the later member HazOcc displays as Haz Occ; the two
        /// spellings are distinct strings.
        /// </summary>
        [EnumValueData(Name = "HazOcs", KeyValue = "SYST00000002")]
        HazOcs,

        [EnumValueData(Name = "Inspection", KeyValue = "SYST00000003")]
        Inspection,

        [EnumValueData(Name = "Invoicing", KeyValue = "SYST00000004")]
        Invoicing,

        [EnumValueData(Name = "Job Safety Analysis", KeyValue = "SYST00000005")]
        JobSafetyAnalysis,

        [EnumValueData(Name = "Ledger", KeyValue = "SYST00000006")]
        Ledger,

        [EnumValueData(Name = "Management Of Change", KeyValue = "SYST00000007")]
        ManagementOfChange,

        [EnumValueData(Name = "Office Management Of Change", KeyValue = "SYST00000008")]
        OfficeManagementOfChange,

        [EnumValueData(Name = "Purchasing", KeyValue = "SYST00000009")]
        Purchasing,

        [EnumValueData(Name = "Sales Invoicing", KeyValue = "SYST00000010")]
        SalesInvoicing,

        [EnumValueData(Name = "SEEMP", KeyValue = "SYST00000011")]
        SEEMP,

        [EnumValueData(Name = "VoyageReporting", KeyValue = "SYST00000012")]
        VoyageReporting,

        [EnumValueData(Name = "WeeklyMinutes", KeyValue = "SYST00000013")]
        WeeklyMinutes,

        [EnumValueData(Name = "Office HazOcc", KeyValue = "SYST00000086")]
        OfficeHazOcc,
        /// <summary>
        /// Short members such as JSA and MOC sit beside the longer JobSafetyAnalysis and
        /// ManagementOfChange. Each is its own member with its own key, so a lookup by one key
        /// never returns the other.
        /// </summary>
        [EnumValueData(Name = "JSA", KeyValue = "JSA")]
        JSA,
        [EnumValueData(Name = "Haz Occ", KeyValue = "HazOcc")]
        HazOcc,
        [EnumValueData(Name = "MOC", KeyValue = "MOC")]
        MOC,
        [EnumValueData(Name = "Office MOC", KeyValue = "OfficeMOC")]
        OfficeMOC,
        /// <summary>
        /// EnvironmentManagement and Enviromental are distinct from EnvironmentalManagement above;
        /// all three spellings are separate keys.
        /// </summary>
        [EnumValueData(Name = "Environment Management", KeyValue = "EnvironmentManagement")]
        EnvironmentManagement,
        [EnumValueData(Name = "Enviromental", KeyValue = "Enviromental")]
        Enviromental,
        [EnumValueData(Name = "Marine Maintenance", KeyValue = "MarineMaintenance")]
        MarineMaintenance,
        [EnumValueData(Name = "Office Haz Occ Report", KeyValue = "OfficeHazOccReport")]
        OfficeHazOccReport,
        /// <summary>
        /// OfficeMoc and OfficeMOC differ only in letter case. Enum.Parse with default settings
        /// tells them apart, but a case-insensitive parse or string comparison does not.
        /// </summary>
        [EnumValueData(Name = "Office Moc", KeyValue = "OfficeMoc")]
        OfficeMoc,
        [EnumValueData(Name = "Workflow Attribute", KeyValue = "WorkflowAttribute")]
        WorkflowAttribute,
        [EnumValueData(Name = "Marine JSA", KeyValue = "MarineJSA")]
        MarineJSA
    }
}
