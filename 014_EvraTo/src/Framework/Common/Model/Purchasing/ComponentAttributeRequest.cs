/*
 * Carries one attribute value with its attribute and data-type ids, the acting UserId, and an
 * isDeleted flag that may be null.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class ComponentAttributeRequest
    {
        public string cadId { get; set; }
        public string mlaIdAttribute { get; set; }
        public string cadAttributeValue { get; set; }
        public string vlkIdDataType { get; set; }
        public bool? isDeleted { get; set; }
        public string UserId { get; set; }
    }
}
