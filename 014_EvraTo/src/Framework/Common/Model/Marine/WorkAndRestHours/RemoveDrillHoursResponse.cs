/*
 * Describes one drill whose hours are removed, with its title, reference number, categories and
 * date range.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.WorkAndRestHours
{
    public class RemoveDrillHoursResponse
    {

        public string VdhId { get; set; }
        public string VmaId { get; set; }
        public string VdcId { get; set; }
        public string DrillTitle { get; set; }
        public int? DrillRefNo { get; set; }
        public string Category { get; set; }
        public string SubCategory { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Null until assigned; each entry gives a WktId, a WrkId and a nullable TransactionDate.
        /// </summary>
        public List<WorkTransactionDetail> WorkTransactionDetails { get; set; }
    }
}
