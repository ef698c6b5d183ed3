/*
 * Request for the details of one linked module record of an order, naming the vessel, source,
 * association type, source and related names, order number and CoyId.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    public class LinkedOrdersModuleDetailRequest
    {
        public string VesselId { get; set; }
        public string SourceId { get; set; }
        public string AssociationTypeId { get; set; }
        public string SourceName { get; set; } 
        public string RelatedToName { get; set; }
        public string OrderNumber { get; set; }
        public string CoyId { get; set; }
    }
}
