/*
 * One assignment offered to a crew member. It holds the vessel and rank, sign-on and sign-off
 * dates, the crew response with its time and updater, any reject reason, the offer expiry,
 * embarkation and disembarkation ports, and a nested NANAssignmentDetail.
 */
using System;





using EvraTo.Contracts.Custom.Common;



namespace EvraTo.Contracts.Custom.Crew

{
    public class CrewPencilledAssignment

    {

        public string Id { get; set; }

        public string VesselName { get; set; }

        public string VesselType { get; set; }

        public string Rank { get; set; }

        /// <summary>
        /// SignOnDate and SignOffDate are not nullable, so an unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime SignOnDate { get; set; }

        public DateTime SignOffDate { get; set; }

        public CrewPencilledAssignmentResponseType ResponseType { get; set; }

        /// <summary>
        /// Computed on every read from ResponseType.ToString(), so it gives the enum member name.
        /// An undefined numeric value would come out as its number instead.
        /// </summary>
        public string ResponseTypeDescription { get { return ResponseType.ToString(); } }

        public DateTime? ResponseDateUtc { get; set; }

        public string ResponseUpdateBy { get; set; }

        public string RejectReasonId { get; set; }

        public string RejectReason { get; set; }

        public string RejectReasonNote { get; set; }

        public string ClientName { get; set; }

        public DateTime? OfferExpiry { get; set; }
        public string EmbarkationPortLocationId { get; set; }
        public string EmbarkationPortLocation { get; set; }
        public string DisembarkationPortLocationId { get; set; }
        public string DisembarkationPortLocation { get; set; }
        public string CrewAssignmentId { get; set; }
        public NANAssignmentDetail AssignmentDetails { get; set; }

        public string AdditionalInfo { get; set; }

    }

}
