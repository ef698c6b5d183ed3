/*
 * Describes one berth in a yard: its berth and dry dock types, name, length, width, lifting
 * capacity and maximum draft, with each measure paired with its own unit string, plus crane
 * details, a comment and a deleted flag.
 */
namespace EvraTo.Framework.Common.Model.Port
{
    public class YardBerthDetail
    {
        public string YbdId { get; set; }
        public string YrdId { get; set; }
        public string CpoId { get; set; }
        public string VlkIdBerthType { get; set; }
        public string BerthTypeName { get; set; }
        public string VlkIdDryDockType { get; set; }
        public string DryDockTypeName { get; set; }
        public string YbdBerthName { get; set; }
        /// <summary>
        /// Each measure is a nullable decimal, so an unknown value stays null, and the unit string
        /// that follows it belongs to that value.
        /// </summary>
        public decimal? YbdLength { get; set; }
        public string YbdLengthUnit { get; set; }
        public decimal? YbdWidth { get; set; }
        public string YbdWidthUnit { get; set; }
        public decimal? YbdLiftingCapacity { get; set; }
        public string YbdLiftingCapacityUnit { get; set; }
        public decimal? YbdMaxAllowedDraft { get; set; }
        public string YbdMaxAllowedDraftUnit { get; set; }
        public int? YbdNoOfCranes { get; set; }
        public string YbdCranesCapacity { get; set; }
        public string YbdComment { get; set; }
        public bool YbdDeleted { get; set; }
    }
}
