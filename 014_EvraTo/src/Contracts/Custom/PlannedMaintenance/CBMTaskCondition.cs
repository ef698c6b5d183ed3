/*
 * Describes one condition row: a From and To decimal pair, description and color text, CjpId,
 * PttId and PstId references, a sort order and a deletion flag.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class CBMTaskCondition
    {
        public string TtvId { get; set; }

        /// <summary>
        /// Both bounds are nullable decimals, so either end of the range may be absent.
        /// </summary>
        public decimal? FromValue { get; set; }

        public decimal? ToValue { get; set; }

        public string TcmDescription { get; set; }

        public string TcmId { get; set; }

        public string ConditionColor { get; set; }

        public string CjpId { get; set; }

        public string PttId { get; set; }

        /// <summary>
        /// To bind PST ID
        /// </summary>
        public string PstId { get; set; }

        /// <summary>
        /// Nullable, so rows may have no sort position.
        /// </summary>
        public int? SortOrder { get; set; }

        public bool IsDeleted { get; set; }
    }
}
