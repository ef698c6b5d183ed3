using System;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Service details light
    /// </summary>
	public class ServiceDetailLight 
	{
        /// <summary>
        /// service detail identifier
        /// </summary>
        public string ServiceDetailId { get; set; }

        /// <summary>
        /// vessel name
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// vessel flag
        /// </summary>
        public string VesselFlag { get; set; }

        /// <summary>
        /// rank
        /// </summary>
        public string Rank { get; set; }

        /// <summary>
        /// vessel type
        /// </summary>
        public string VesselType { get; set; }

        /// <summary>
        /// vessel dead weight tonnage
        /// </summary>
        public int? VesselDeadweightTonnage { get; set; }

        /// <summary>
        /// year
        /// </summary>
        public string Year { get; set; }

        /// <summary>
        /// start date
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// end date
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// contract months
        /// </summary>
        public int ContractMonths { get; set; }

        /// <summary>
        /// management type
        /// </summary>
        public string ManagementType { get; set; }

        /// <summary>
        /// servie record type
        /// </summary>
        public string ServiceRecordType { get; set; }

        /// <summary>
        /// days left
        /// </summary>
        public int DaysLeft { get; set; }

        /// <summary>
        /// indicates if the service is active
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// set days left field
        /// </summary>
        public void SetDaysLeft()
        {
            // DaysLeft is only recomputed for an active service that has an end date. Otherwise it
            // keeps its previous value, zero by default.
            if(EndDate.HasValue && Active)
            {
                // TimeSpan.Days drops the partial day. For example, an end date 36 hours ahead
                // gives 1. A past end date gives a negative count.
                DaysLeft = (EndDate.Value - DateTime.Now).Days;
            }
        }

        /// <summary>
        /// set year field
        /// </summary>
        public void SetYear()
        {
            // Year stays null when there is no start date.
            if(StartDate.HasValue)
            {
                Year = StartDate.Value.Year.ToString();
            }
        }

        /// <summary>
        /// set contract months field
        /// </summary>
        public void SetContractMonths()
        {
            // Both dates are needed; otherwise ContractMonths keeps its previous value, zero by
            // default.
            if (StartDate.HasValue && EndDate.HasValue)
            {
                // Months are approximated as whole days divided by 30, rounded down. For example,
                // 185 days gives 6, and 29 days gives 0. An end date before the start date gives a
                // negative value.
                ContractMonths = (EndDate.Value - StartDate.Value).Days / 30;
            }
        }
    }
}
