/*
 * Holds one job record as plain settable properties: its type, system area, interval type and
 * deletion stamp.
 */
using System;


namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RetrieveJobDetail
    {
        public string JobId { get; set; }

        public string JobName { get; set; }

        public string JobTypeShortCode { get; set; }

        public string JobTypeDescription { get; set; }

        public string SystemArea { get; set; }

        public string IntervalType { get; set; }

        /// <summary>
        /// This is not nullable, so if it is never set it reads DateTime.MinValue, not null.
        /// </summary>
        public System.DateTime DeletedOn { get; set; }

        public string DeletedBy { get; set; }

        public string SystemAreaId { get; set; }
    }
}
