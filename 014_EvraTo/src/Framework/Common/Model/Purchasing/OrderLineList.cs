/*
 * Received-state fields for one order line keyed by RodId, covering counts, two Byte? values, the
 * receipt date and a damage remark.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class OrderLineList
    {
        public string RodId { get; set; }
        public int? RodQuantityRecieved { get; set; }
        public int? RodQuantityDamaged { get; set; }
        /// <summary>
        /// Byte? rather than bool?, so it can hold any value from 0 to 255 or null.
        /// </summary>
        public Byte? RodPoorQuality { get; set; }
        public Byte? RodIncorrectItem { get; set; }
        public DateTime? RodDateReceived { get; set; }
        public string RodQuantityDamagedRemark { get; set; }
    }
}
