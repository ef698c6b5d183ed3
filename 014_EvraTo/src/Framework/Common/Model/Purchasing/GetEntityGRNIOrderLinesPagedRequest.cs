/*
 * Plain holder carrying CoyId and OrderNumber as two string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetEntityGRNIOrderLinesPagedRequest
    {
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
    }
}
