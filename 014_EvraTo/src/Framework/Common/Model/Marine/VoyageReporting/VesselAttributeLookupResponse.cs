/*
 * Plain data holder for one lookup row; IsActive and SortOrder are nullable, so a row may lack
 * either without reading as false or zero.
 */
namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class VesselAttributeLookupResponse
    {
        public string VlkId { get; set; }
        public string LookupCode { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool? IsActive { get; set; }
        public int? SortOrder { get; set; }
        public string Param1 { get; set; }
        public string Setting { get; set; }
    }
}
