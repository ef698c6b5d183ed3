/*
 * Holds one GHG rating bucket: its label and value, a vessel count and percentage, a sort order
 * and a colour code. These are plain auto-properties that don't call the base class's Set helper.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager
{
    public class GhgRatingReportDetails : BaseViewModel
    {
        public string Ghgrating { get; set; } = null;
        public int? VesselCount { get; set; } = null;
        public decimal? VesselCountPercentage { get; set; } = null;
        public int? SortOrder { get; set; } = null;
        public string ColorCode { get; set; } = null;
        public string GhgratingValue { get; set; } = null;
    }
}
