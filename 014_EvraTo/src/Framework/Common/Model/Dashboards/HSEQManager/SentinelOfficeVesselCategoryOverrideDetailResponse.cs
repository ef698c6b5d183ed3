/*
 * Flat row placing a vessel under its office and fleet and naming a category and subcategory. It
 * compares the category's current score with the active override's score, each with a color
 * string.
 */
namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    public class SentinelOfficeVesselCategoryOverrideDetailResponse
    {
        public string OfficeId { get; set; }
        public string OfficeName { get; set; }
        public string FleetId { get; set; }
        public string FleetName { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string CategoryName { get; set; }
        public string SubcategoryName { get; set; }
        /// <summary>
        /// Both scores are non-nullable decimals, so an unset score reads as zero.
        /// </summary>
        public decimal CategoryCurrentScore { get; set; }
        public string CategoryCurrentScoreColor { get; set; }
        public string ActiveOverrideDescription { get; set; }
        public decimal OverrideScore { get; set; }
        public string OverrideScoreColor { get; set; }
        public string ActiveOverrideName { get; set; }
        public string ActiveOverrideType { get; set; }
    }
}
