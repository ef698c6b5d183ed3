/*
 * EnoCode text and an integer EnoType, 0 when unset, for an oil item sub-code lookup.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetOilItemSubCodeRequest
    {
        public string EnoCode { get; set; }
        public int EnoType { get; set; }
    }
}
