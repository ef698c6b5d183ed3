/*
 * Holds one site type's tally for a vessel: the site type id and text with an integer count.
 */
using System.ServiceModel;

namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class DefectSiteTypeResponse
    {
        public string VesselId { get; set; }
        public string SiteTypeId { get; set; }
        public string SiteType { get; set; }
        public int Count { get; set; }
    }
}
