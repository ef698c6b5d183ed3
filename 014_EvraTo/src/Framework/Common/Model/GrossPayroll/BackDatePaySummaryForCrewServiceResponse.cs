/*
 * One pay summary row for a crew service; PpoValue is nullable, so a missing value stays null
 * rather than zero.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class BackDatePaySummaryForCrewServiceResponse
    {
        public string PpoId { get; set; }
        public string PsnName { get; set; }
        public decimal? PpoValue { get; set; }
        public string PtcComments { get; set; }
        public string ClientCurrency { get; set; }
    }
}
