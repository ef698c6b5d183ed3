/*
 * One history entry for comparison; Value is nullable, but CompletedDate is a non-nullable
 * DateTime that reads DateTime.MinValue if never set.
 */
using System;


namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class WorkOrderHistoryForCompareReponse
    {

        public string PwhId { get; set; }

        public decimal? Value { get; set; }

        public string SectionNumber { get; set; }
        public string Section { get; set; }

        public string SectionDescription { get; set; }

        public DateTime CompletedDate { get; set; }

        public string CtvId { get; set; }

    }

}
