/*
 * An attribute given as an id, a name and a short code, all strings that default to null.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingAttributeDetails
    {
        public string AttributeId { get; set; }
        public string AttributeName { get; set; }
        public string AttributeShortCode { get; set; }
    }
}
