/*
 * Plain holder carrying OrderNumber and CoyId as two string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetEntityOrderReceiptFeedbackRequest
    {
        public string OrderNumber { get; set; }
        public string CoyId { get; set; }
    }
}
