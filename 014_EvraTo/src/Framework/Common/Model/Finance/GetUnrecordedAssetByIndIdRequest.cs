/*
 * Request payload carrying IndId, CoyId, ChartHeaderId and AccountCode strings. It also has an
 * IsSearchLineCoyId flag that defaults to false.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetUnrecordedAssetByIndIdRequest
    {
        public string IndId { get; set; }
        public string CoyId { get; set; }
        public string ChartHeaderId { get; set; }
        public string AccountCode { get; set; }
        public bool IsSearchLineCoyId { get; set; }
    }
}
