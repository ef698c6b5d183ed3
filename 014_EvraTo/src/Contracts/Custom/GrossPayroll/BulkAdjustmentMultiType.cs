/*
 * Holds two data types for bulk adjustments spanning several adjustment types.
 * BulkAdjustmentMultiTypeDetails is a row with vessel, crew, movement, service period, rank and
 * adjustment data and a non-nullable Amount. BulkAdjustmentMultiTypeTransactionDetails carries a
 * header id, SetId, a Value, and the adjustment id and reason.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class BulkAdjustmentMultiTypeDetails
    {
        public string PpcId { get; set; }
        public string VesselName { get; set; }
        public string CrewName { get; set; }
        public string CrewPCN { get; set; }
        public string MovementType { get; set; }
        public string ServicePeriod { get; set; }
        public string CrewRank { get; set; }
        public string AdjustmentId { get; set; }
        public string AdjustmentType { get; set; }
        public decimal Amount { get; set; }
        public string Comments { get; set; }
    }

    public class BulkAdjustmentMultiTypeTransactionDetails
    {
        public string PeriodTransactionHeaderId { get; set; }
        public string SetId { get; set; }
        /// <summary>
        /// Nullable, unlike Amount above, so a missing value stays distinct from zero.
        /// </summary>
        public decimal? Value { get; set; }
        public string AdjustmentId { get; set; }
        public string AdjustmentReason { get; set; }
    }
}
