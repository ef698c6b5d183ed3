/*
 * Describes one crew service for a back-date request, with nullable start and end dates, an
 * optional TempId and a cancelled flag that defaults to false.
 */
using System;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class BackDateServiceDetails
    {
        public string CrewId { get; set; }
        public string SetId { get; set; }
        public DateTime? ServiceStartDate { get; set; }
        public DateTime? ServiceEndDate { get; set; }
        public string StsId { get; set; }
        public Guid? TempId { get; set; }
        public bool IsCancelled { get; set; }
    }
}
