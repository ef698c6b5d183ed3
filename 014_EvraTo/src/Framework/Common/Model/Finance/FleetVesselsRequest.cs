/*
 * Names one fleet by FltId, plus an IsFetchAllVessel flag.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class FleetVesselsRequest
    {
        public string FltId { get; set; }
        public bool IsFetchAllVessel { get; set; }
    }
}
