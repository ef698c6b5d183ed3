/*
 * Asks for entity order note types, with IsReplyPending defaulting to false.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetEntityOrderNoteTypesRequest
    {
        public bool IsReplyPending { get; set; }
    }
}
