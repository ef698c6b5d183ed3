/*
 * Describes one client-vessel mapping: client, vessel and flag identifiers, vessel name and type,
 * master and funding office emails, IsActive, timesheet applicability, send, receive and approve
 * due-day counts, and a StartDate.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ClientVesselDetail
    {
        public string ClientVesselMappingId { get; set; }
        public string ClientIdentifier { get; set; }
        public string VesselIdentifier { get; set; }
        public string VesselName { get; set; }
        public string VesselMasterEmail { get; set; }
        public string FundingOfficeEmail { get; set; }
        public string FlagIdentifier { get; set; }
        public string FlagDescription { get; set; }
        public string VesselTypeId { get; set; }
        public string VesselTypeDescription { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// This flag, the due-day counts and StartDate are nullable, so null means not set,
        /// distinct from false, zero or DateTime.MinValue.
        /// </summary>
        public bool? IsTimesheetApplicable { get; set; }
        public int? SendDueDays { get; set; }
        public int? ReceiveDueDays { get; set; }
        public int? ApproveDueDays { get; set; }
        public DateTime? StartDate { get; set; }

    }
}
