/*
 * Pairs a PosId with a break-in-passage type string.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting
{
    public class VoyageActivityDelayRequest
    {
        public string PosId { get; set; }
        public string BreakInPassageType { get; set; }
    }
}
