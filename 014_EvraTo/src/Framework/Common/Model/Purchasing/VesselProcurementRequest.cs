/*
 * Three strings, MenuItemtype, Identifier and CoyId, each null until set.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class VesselProcurementRequest
    {
        public string MenuItemtype { get; set; }
        public string Identifier { get; set; }
        public string CoyId { get; set; }
    }
}
