/*
 * Plain holder carrying CoyId and VesId as two string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetAuthorisePendingOrderByCoyRequest
    {
        public string CoyId { get; set; }
        public string VesId { get; set; }
    }
}
