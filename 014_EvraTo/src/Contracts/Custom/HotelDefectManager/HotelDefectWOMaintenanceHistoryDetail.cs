/*
 * One maintenance history entry for a hotel defect work order, listed in
 * HotelDefectWorkOrderDetail.MaintenanceHistoryDetail.
 */
using System;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectWOMaintenanceHistoryDetail
    {
        public string HrwId { get; set; }
        public DateTime? CompletionDate { get; set; }

        public DateTime? DueDate { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime LastUpdatedDate { get; set; }
        public string LastUpdatedBy { get; set; }

    }
}
