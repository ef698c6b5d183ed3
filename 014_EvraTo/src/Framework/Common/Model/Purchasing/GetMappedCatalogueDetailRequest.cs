/*
 * Uses a VesselId and VesselInventoryId pair to find mapped catalogue detail.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetMappedCatalogueDetailRequest
    {

        #region Properties

        public string VesselId { get; set; }
        public string VesselInventoryId { get; set; }

        #endregion
    }
}
