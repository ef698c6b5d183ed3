/*
 * Holds three flat records: an NTBR display row, a fuller NTBR record with ids, notes and a
 * cancellation flag, and a reason type with two action flags. They share no base type and no
 * references, so NTNId is the only visible link between the first two.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.BaseContracts;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Common.Model.Crew
{ 
    /// <summary>
    /// A display shape that holds descriptions and names, where NTBRDetails carries status and
    /// initiator ids.
    /// </summary>
    public class NTBRDetailsResponse
    {
        public string NTNId { get; set; }
        public int AttachmentCount { get; set; }
        public string EmployeeStatusDescription { get; set; }
        public string EventsDescription { get; set; }
        public string InitiatedByName { get; set; }
        public DateTime? InitiatedOn { get; set; }
        public string VesselName { get; set; }
        public string RankDescription { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
    public class NTBRDetails
    {
        public string NTNId { get; set; }
        public string CrewId { get; set; }
        public string EmployeeStatusId { get; set; }
        public string EventStatusId { get; set; }
        public string ServiceId { get; set; }
        public string Notes { get; set; }
        public string InitiatedById { get; set; }
        public string InitiatedByName { get; set; }
        public DateTime? InitiatedOn { get; set; }
        public string VesselName { get; set; }
        public string RankDescription { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Nullable, so null stays separate from an explicit false.
        /// </summary>
        public bool? NTNCancelled { get; set; }
        public string StsShortCode { get; set; }
    }
  public class NTBRReasonTypeDetails
    {
        public string NTBId { get; set; }
        public string NTBSecNo { get; set; }
        public string NTBDescription { get; set; }
        /// <summary>
        /// Two independent flags, and nothing stops both being true at once.
        /// </summary>
        public bool NTBDismiss { get; set; }
        public bool NTBReverse { get; set; }

    }
}
