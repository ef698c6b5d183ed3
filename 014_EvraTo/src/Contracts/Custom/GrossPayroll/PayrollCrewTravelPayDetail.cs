/*
 * Pairs a crew PpcId with a travel pay type id.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollCrewTravelPayDetail
    {
        public string PpcId { get; set; }
        public string TravelPayTypeId { get; set; }
    }
}
