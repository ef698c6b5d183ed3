/*
 * Lists one spare part needed by a task, with quantity, maker reference, part number, fitted
 * count, renewal flag, estimated price and part type.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class TaskSparePart
    {
        #region Props
        public string PtsId { get; set; }

        public string VivId { get; set; }

        public bool IsStore { get; set; }

        /// <summary>
        /// QuantityNeeded is a non-nullable int and reads 0 when unset, unlike NumberFitted, which
        /// can be null.
        /// </summary>
        public int QuantityNeeded { get; set; }

        public string PartId { get; set; }

        public string PartName { get; set; }

        public string MakerReferenceNo { get; set; }

        public string PartNo { get; set; }

        public bool IsDeleted { get; set; }

        public string MeasurUnit { get; set; }

        public int? NumberFitted { get; set; }

        public bool? IsRenewSpares { get; set; }

        public decimal? EstimatedPrice { get; set; }

        public string MlaIdPartType { get; set; }

        public string PartType { get; set; }
        #endregion
    }
}
