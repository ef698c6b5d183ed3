/*
 * Company id, company type and two text fields sent as one request.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class PurchOrderTextSearchRequest
    {
        public string CoyId { get; set; }
        public string Text1 { get; set; }
        public string Text2 { get; set; }
        public string CoyType { get; set; }
    }
}
