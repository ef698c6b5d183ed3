/*
 * One order row with identity, name, stage, status, dates, port, type, account, priority, and the
 * related component and equipment category.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class OrderDetail
    {
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public string OrderName { get; set; }
        public string OrderStage { get; set; }
        public string OrderStatus { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads DateTime.MinValue, while DateExpectDelivery and
        /// DateConfirmed stay null when absent.
        /// </summary>
        public DateTime DateOrdEntered { get; set; }
        public DateTime? DateExpectDelivery { get; set; }
        public string PortName { get; set; }
        public string OrderType { get; set; }
        public string AccId { get; set; }
        public string AccountDesc { get; set; }
        public string OrdPriority { get; set; }
        public string ComponentName { get; set; }
        public string EquipmentCategory { get; set; }
        public DateTime? DateConfirmed { get; set; }
    }
}
