/*
 * One attribute of a job, with a permit number, a request time and an optional validity window;
 * JsaJobDetailResponse holds a list of these as JsaPermitList. IsDeleted defaults to false, and
 * every date may be null.
 */
namespace EvraTo.Contracts.Custom.JobSafetyAnalysis
{
    public class JSAAttributeDetail
    {
        public string JslId { get; set; }
        public string AttributeName { get; set; }
        public string Other { get; set; }
        public string PermitNumber { get; set; }
        public System.DateTime? PermitRequestDateTime { get; set; }
        public System.DateTime? ValidityFromDateTime { get; set; }
        public System.DateTime? ValidityToDateTime { get; set; }
        public bool IsDeleted { get; set; }
        public string JobId { get; set; }
    }
}
