/*
 * Holds one job parameter, JsaPermitType = 0, whose Name matches the member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum JobParameter
    {
        [EnumValueData(KeyValue = "SYST00000126", Name = "JsaPermitType")]
        JsaPermitType = 0
    }
}
