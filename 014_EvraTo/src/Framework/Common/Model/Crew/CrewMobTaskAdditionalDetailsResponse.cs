/*
 * Carries extra details for a mobilisation task: contract length and unit, crew status, joining
 * and request dates, office, owner and vessel names, planning status as id, description and short
 * code, and the task's status with when it changed and completed.
 */
using System;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.ViewModel.Data;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewMobTaskAdditionalDetailsResponse
    {
        public int? ContractLength { get; set; }
        public string ContractLengthUnit { get; set; }
        public string CrewStatusId { get; set; }
        public DateTime? JoiningDate { get; set; }
        public string MobilisationOfficeName { get; set; }
        public string OwnerDisplayName { get; set; }
        public string PlanningStatusDescription { get; set; }
        public string PlanningStatusId { get; set; }
        public string PlanningStatusShortCode { get; set; }
        public DateTime? RequestedOnDate { get; set; }
        /// <summary>
        /// ServiceActiveStatusId is a plain int, so it reads 0 when unset, unlike the nullable
        /// TaskStatusId.
        /// </summary>
        public int ServiceActiveStatusId { get; set; }
        public DateTime? TaskCompletedOn { get; set; }
        public int? TaskStatusId { get; set; }
        public DateTime? TaskStatusChangedOn { get; set; }
        public string TechOfficeName { get; set; }
        public string VesselName { get; set; }
    }
}
