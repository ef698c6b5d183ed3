/*
 * Holds a deferred income group line (DeferredIncomeReponse) and the report response, which
 * carries a correlation id and an error message.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class DeferredIncomeReponse
    {
        public string DgcId { get; set; }
        public string DigId { get; set; }
        public string AccId { get; set; }
        public string AccDescription { get; set; }
    }

    public class DeferredIncomeReportResponse
    {
        public string CorrelationId { get; set; }
        public string ErrorMessage { get; set; }
    }
}
