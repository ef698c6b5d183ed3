using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// These key values are short numeric strings rather than prefixed codes, so they follow a
    /// different numbering scheme from the other enums here.
    /// </summary>
    public enum InspectionType
    {
        [EnumValueData(KeyValue = "17", Name = "Oil Major Vetting")]
        OilMajorVetting=0,

        [EnumValueData(KeyValue = "10", Name = "Port State Control")]
        PortStateControl,

        [EnumValueData(KeyValue = "13", Name = "Shipboard ISM Audit")]
        ShipboardISMAudit,

        /// <summary>
        /// The display name has no spaces, unlike its neighbours, so a lookup by Name has to use
        /// this exact text.
        /// </summary>
        [EnumValueData(KeyValue = "16", Name = "ExternalISMAudit")]
        ExternalISMAudit,

        [EnumValueData(KeyValue = "62", Name = "TMSA Office Audit")]
        TMSAOfficeAudit,

        /// <summary>
        /// This member has its own display name, distinct from TMSAOfficeAudit above, so a lookup
        /// by Name can tell the two apart as well as the key value.
        /// </summary>
        [EnumValueData(KeyValue = "18", Name = "Conditions of Class")]
        ConditionsOfClass,

        [EnumValueData(KeyValue = "43", Name = "Vessel Inspection Report")]
        VesselInspectionReport,
        [EnumValueData(Name = "Inspectiontype Id", KeyValue = "1")]
        InspectiontypeId = 1,
        [EnumValueData(Name = "Is Internal Type", KeyValue = "2")]
        IsInternalType = 2,
        [EnumValueData(Name = "Default Interval", KeyValue = "3")]
        DefaultInterval = 3,
        [EnumValueData(Name = "VRP Abbr", KeyValue = "4")]
        VRP_Abbr = 4,
        [EnumValueData(Name = "Has Mapped Questions", KeyValue = "5")]
        HasMappedQuestions = 5,
        [EnumValueData(Name = "TMSA", KeyValue = "6")]
        TMSA = 6

    }
}
