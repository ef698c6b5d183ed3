/*
 * Response row for an MOC task linked to an order: MtdId and ModId, description, start and
 * estimated completion times, originator, change name and status.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    public class LinkedOrdersMOCTaskResponse
    {
        public string MtdId { get; set; }

        public string ModId { get; set; }

        public string TaskDescription { get; set; }

        public DateTime? EstCompletionDateTime { get; set; }

        public DateTime? StartDateTime { get; set; }

        public string Originator { get; set; }

        /// <summary>
        /// Non-nullable int, so a missing reference number reads as zero.
        /// </summary>
        public int ReferenceNumber { get; set; }

        public string NameOfChange { get; set; }

        public string StatusId { get; set; }

        public string Status { get; set; }
    }

}
