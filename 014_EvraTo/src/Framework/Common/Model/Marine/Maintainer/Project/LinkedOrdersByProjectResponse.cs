/*
 * Describes one order row linked to a project, with the vessel, company, order number, type,
 * priority, status, delivery place and date, account, department and component ids.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.Maintainer.Project
{
    public class LinkedOrdersByProjectResponse
    {
        public string VesId { get; set; }
        public string VesName { get; set; }
        public string OrderId { get; set; }
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public string OrderType { get; set; }
        public string OrderPriority { get; set; }
        public string OrderStatus { get; set; }
        public string StatusDescription { get; set; }
        public string OrderName { get; set; }
        public string ExpectLocation { get; set; }
        public string ExpectedDeliveryPort { get; set; }
        /// <summary>
        /// The order, delivery and requested dates are nullable, so any of them may be missing on a
        /// row.
        /// </summary>
        public DateTime? ExpectDeliveryDate { get; set; }
        public string AccountId { get; set; }
        public string AccountCode { get; set; }
        public DateTime? OrderDate { get; set; }
        public string DeptId { get; set; }
        public string DeptName { get; set; }
        public string SystemAreaId { get; set; }
        public string ComponentId { get; set; }
        public string PortReceived { get; set; }
        public string ReceivedAtPortName { get; set; }
        public DateTime? RequestedDate { get; set; }
        public string ParentComponentId { get; set; }
        /// <summary>
        /// Every row repeats this count. It is not nullable, so a row that leaves it unset reads as
        /// zero.
        /// </summary>
        public int TotalRecords { get; set; }
    }
}
