/*
 * Two insurance claim types, mechanical and personal, each keyed by a code string rather than by
 * its enum number.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model.Marine.InsuranceClaim
{
    public enum InsuranceType
    {
        [EnumValueData(Name = "Mechanical", KeyValue = "GLAS00000001")]
        Mechanical,
        [EnumValueData(Name = "Personal", KeyValue = "GLAS00000002")]
        Personal
    }
}
