/*
 * Two memo types, each with a Name and a matching KeyValue: Message = 0, which is also the
 * default, and RequestAuthorisation = 1.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    /// <summary>
    /// The Entity Order Memo Type.
    /// </summary>
    public enum EntityOrderMemoType
    {
        [EnumValueData(Name = "Message", KeyValue = "Message")]
        Message,

        [EnumValueData(Name = "Request Authorisation", KeyValue = "RequestAuthorisation")]
        RequestAuthorisation
    }
}
