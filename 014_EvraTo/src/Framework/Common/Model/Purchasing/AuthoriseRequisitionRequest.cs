/*
 * Carries CoyId, OrderNumber and an AuthoriseComment text, all as plain strings.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class AuthoriseRequisitionRequest
    {
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
        public string AuthoriseComment { get; set; }
    }
}
