/*
 * Plain holder carrying CoyId and OrderNo as two string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class CheckOrderLinesExistRequest
    {
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
    }
}
