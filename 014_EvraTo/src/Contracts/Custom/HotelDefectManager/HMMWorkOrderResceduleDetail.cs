/*
 * Records one due-date change for a work order, carrying both PreviousDueDate and CurrentDueDate
 * together with the reason text and the job, status and rank display fields.
 */
#region NameSpaces

using System;
using EvraTo.Contracts.Custom.HotelDefectManager;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;
#endregion
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HMMWorkOrderResceduleDetail
    {
        public string HdwId { get; set; }

        public string HdaStatusId { get; set; }

        public string PtrId { get; set; }

        public string HjbId { get; set; }

        /// <summary>
        /// Both dates are nullable, so either can be absent, while IntervalValue is a plain int
        /// that reads 0 when unset.
        /// </summary>
        public DateTime? PreviousDueDate { get; set; }

        public DateTime? CurrentDueDate { get; set; }

        /// <summary>
        /// ReasonForRescedule is free text, with no length or content checks in this class.
        /// </summary>
        public string ReasonForRescedule { get; set; }

        public string ComponentName { get; set; }

        public string JobName { get; set; }

        public string JobType { get; set; }

        public string JobTypeShortCode { get; set; }

        public string Status { get; set; }

        public string StatusShortCode { get; set; }

        public int IntervalValue { get; set; }

        public string Intervaltype { get; set; }

        public string ResponsibleRank { get; set; }

        public string ResponsibleRankShortCode { get; set; }
    }
}
