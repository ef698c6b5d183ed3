/*
 * Holds a VesselId and a VlkId as settable strings, both null until assigned.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSWorkBasket
{
    public class CbmExternalReportAttributeRequest
    {
        public string VesselId { set; get; }
        public string VlkId { set; get; }
    }
}
