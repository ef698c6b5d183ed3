/*
 * Response row giving a unit of measure linked to an oil brand (GrdId) on a vessel, with its
 * description, short codes and classification, keyed by VmaId.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSInventory
{
    public class OilBrandLinkedUnitDetailsReponse
    {
        public string VmaId { get; set; }

        public string UomId { get;set; }

        public string VesselId { get; set; }

        public string UomDesc { get; set; }

        public string UomShortCode { get; set; }

        public string UomISOShortCode { get; set; }

        public string UomClassification { get; set; }
		
		 public string GrdId { get; set; }
    }
}
