/*
 * Describes one linked drill or campaign entry: its title, category, interval, responsibility and
 * status, plus the key ids and a deleted flag.
 */
namespace EvraTo.Framework.Common.Model.Marine.DrillCampaignMaintainer
{
    public class LinkedDrillCampaignResponse
    {
        public string VmaId { get; set; }
        public string VmaSourcePkId { get; set; }
        public string VmaRelatedPkId { get; set; }
        public string VdcId { get; set; }
        public string Title { get; set; }
        public string CategoryName { get; set; }
        /// <summary>
        /// IntervalValue may be null; the interval unit comes three ways: as a type, a short code
        /// and a description.
        /// </summary>
        public int? IntervalValue { get; set; }
        public string IntervalType { get; set; }
        public string IntervalTypeShortCode { get; set; }
        public string IntervalTypeCodeDesc { get; set; }
        public string Responsibility { get; set; }
        public string Status { get; set; }
        public bool IsDeleted { get; set; }
    }
}
