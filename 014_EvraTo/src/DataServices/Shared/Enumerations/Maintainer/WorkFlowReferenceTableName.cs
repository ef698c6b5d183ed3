/*
 * Lists ten workflow reference table names. For every member, the Name, the KeyValue and the
 * member name are the same string, so any of the three identifies a member.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Maintainer
{
    public enum WorkFlowReferenceTableName
    {
        /// <summary>
        /// The strings mix casing and underscore styles, for example ENVMAN_AttributeLookup,
        /// IncMan_ReportType and VESAttributeLookup. A new member must copy its text exactly,
        /// character for character, into all three places to keep them equal.
        /// </summary>
        [EnumValueData(Name = "ENVMAN_AttributeLookup", KeyValue = "ENVMAN_AttributeLookup")]
        ENVMAN_AttributeLookup,

        [EnumValueData(Name = "IncMan_ReportType", KeyValue = "IncMan_ReportType")]
        IncMan_ReportType,

        [EnumValueData(Name = "IncMan_Severity", KeyValue = "IncMan_Severity")]
        IncMan_Severity,

        [EnumValueData(Name = "IncMan_Status", KeyValue = "IncMan_Status")]
        IncMan_Status,

        [EnumValueData(Name = "InspectionAttributeLookup", KeyValue = "InspectionAttributeLookup")]
        InspectionAttributeLookup,

        [EnumValueData(Name = "JSA_AttributeLookup", KeyValue = "JSA_AttributeLookup")]
        JSA_AttributeLookup,

        /// <summary>
        /// SECModule is one of the members that does not end in AttributeLookup, so a suffix test
        /// cannot pick out every member.
        /// </summary>
        [EnumValueData(Name = "SECModule", KeyValue = "SECModule")]
        SECModule,

        [EnumValueData(Name = "SEEMPAttributeLookup", KeyValue = "SEEMPAttributeLookup")]
        SEEMPAttributeLookup,

        [EnumValueData(Name = "VESAttributeLookup", KeyValue = "VESAttributeLookup")]
        VESAttributeLookup,

        [EnumValueData(Name = "VESMOC_AttributeLookup", KeyValue = "VESMOC_AttributeLookup")]
        VESMOC_AttributeLookup
    }
}
