/*
 * Gives four lub oil grade types numbered 1 to 4, leaving 0 unnamed. The member AUX carries the
 * Name "Aux", and General's key is GLAS00000019 rather than following on from GLAS00000015.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    public enum LuboilGradeTypeSpecification
    {
        [EnumValueData(Name = "Aux", KeyValue = "GLAS00000013")]
        AUX = 1,

        [EnumValueData(Name = "CLO", KeyValue = "GLAS00000014")]
        CLO = 2,

        [EnumValueData(Name = "Crank Case", KeyValue = "GLAS00000015")]
        CrankCase = 3,

        [EnumValueData(Name = "General", KeyValue = "GLAS00000019")]
        General = 4
    }
}
