/*
 * Describes one order linked to a project. It holds vessel, company, department and account ids,
 * the order number, name, type, status and priority, the requested and ordered dates, and the
 * expected delivery port and date.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.ProjectList
{
    public class ProjectLinkedOrderDetails
    {
        public string vesId { get; set; }
        public string coyId { get; set; }
        public string ordId { get; set; }
        public string ordNumber { get; set; }
        public string ordName { get; set; }
        public string ordType { get; set; }
        public string ordStatus { get; set; }
        public string depId { get; set; }
        public string accId { get; set; }
        /// <summary>
        /// All three dates are nullable, so any of them may be missing.
        /// </summary>
        public DateTime? requestedDate { get; set; }
        public DateTime? orderedDate { get; set; }
        public string expectedPortLocationId { get; set; }
        public DateTime? expectedDeliveryDate { get; set; }
        public string ordPriority { get; set; }
    }
}
