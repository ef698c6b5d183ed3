/*
 * Classes of job, numbered 0 to 4 implicitly. Every KeyValue and Name here also appears on the
 * same-named member of JobType, but the numbers differ: for example, Overhaul is 1 here and 13
 * there.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum JobClassType
    {
        [EnumValueData(KeyValue = "GLAS00000004", Name = "Service")]
        Service=0,

        [EnumValueData(KeyValue = "SYST00000021", Name = "Overhaul")]
        Overhaul,

        [EnumValueData(KeyValue = "SYST00000015", Name = "Inspection")]
        Inspection,

        [EnumValueData(KeyValue = "GLAS00000003", Name = "Test")]
        Test,

        [EnumValueData(KeyValue = "SYST00000024", Name = "Survey")]
        Survey,

        
    }
}
