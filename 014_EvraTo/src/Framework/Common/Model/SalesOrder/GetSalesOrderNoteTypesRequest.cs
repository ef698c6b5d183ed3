/*
 * Asks for sales order note types, with a flag for those that are pending a reply.
 */
namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class GetSalesOrderNoteTypesRequest
    {
        public bool IsReplyPending { get; set; }
    }
}
