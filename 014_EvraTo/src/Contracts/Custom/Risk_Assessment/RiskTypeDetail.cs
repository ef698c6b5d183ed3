/*
 * One risk type row with id, description, short code, numeric risk and type, definition and status
 * display codes; Newtonsoft uses the RAT_ names verbatim as JSON keys by default.
 */
namespace EvraTo.Contracts.Custom.Risk_Assessment
{
    public class RiskTypeDetail
    {
        public string RAT_ID { get; set; }
        public string RAT_Description { get; set; }
        public string RAT_ShortCode { get; set; }
        public int RAT_Risk { get; set; }
        public int RAT_Type { get; set; }
        public string RAT_Definition { get; set; }
        public string RAT_StatusForegroundColorCode { get; set; }
        public string RAT_StatusBackgroundColorCode { get; set; }
        public string RAT_StatusShortCode { get; set; }
    }
}
