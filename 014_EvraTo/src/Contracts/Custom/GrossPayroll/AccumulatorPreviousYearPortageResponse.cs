/*
 * Pairs a Crew_Id and Set_ID with a PsnId, PsnName and a decimal total, which defaults to zero
 * when unset.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class AccumulatorPreviousYearPortageResponse
    {
        public string Crew_Id { get; set; }
        public string Set_ID { get; set; }
        public decimal Accumulator_TotalPLAValue { get; set; }
        public string PsnId { get; set; }
        public string PsnName { get; set; }
    }
}
