using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Contract to share the request to get the Crew documentation requirement information
    /// </summary>
    public class CrewCentralisedRequestDetail
    {
        /// <summary>
        /// Id of the Crew centralised request
        /// </summary>
        public string CrqId { get; set; }

        /// <summary>
        /// Id of the Crew
        /// </summary>
        public string CrwId { get; set; }

        /// <summary>
        ///  Checklist set Id
        /// </summary>
        public string SetId { get; set; }

        /// <summary>
        /// Status Id of the active docuemnt checklist item
        /// </summary>
        public int? SasId { get; set; }

        /// <summary>
        /// Id of the crew current vessel status
        /// </summary>
        public string StsId { get; set; }

        /// <summary>
        /// Id of the crew current vessel
        /// </summary>
        public string CsaId { get; set; }

        /// <summary>
        /// Id of the vessel
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Name of the vessel
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Flag of the vessel
        /// </summary>
        public string VesselFlag { get; set; }

        /// <summary>
        /// Flag description of the vessel
        /// </summary>
        public string VesselFlagDesc { get; set; }

        /// <summary>
        /// Id of the crew current vessel rank
        /// </summary>
        public string RankId { get; set; }

        /// <summary>
        /// Description of the crew current vessel rank
        /// </summary>
        public string RankDesc { get; set; }

        /// <summary>
        /// Short code of the crew current vessel rank
        /// </summary>
        public string RankShortCode { get; set; }

        /// <summary>
        /// Date when crew is signed on
        /// </summary>
        public DateTime? SignedOnDate { get; set; }

        /// <summary>
        /// Date when crew is signed off
        /// </summary>
        public DateTime? SignedOffDate { get; set; }

        /// <summary>
        /// Id of the centralised queue
        /// </summary>
        public string CplId { get; set; }

        /// <summary>
        /// Type id of the centralized request
        /// </summary>
        public string TypeId { get; set; }

        /// <summary>
        /// Current status Id of the centralised request
        /// </summary>
        public string StatusId { get; set; }

        /// <summary>
        /// Requirement id of the centralised request
        /// </summary>
        public string RqrId { get; set; }

        /// <summary>
        /// User Id of the user who raised the centralized request
        /// </summary>
        public string RequestedByUsrId { get; set; }

        /// <summary>
        /// User name of the user who raised the centralized request
        /// </summary>
        public string RequestedByUsrName { get; set; }

        /// <summary>
        /// Date on which the centralized request has been raised
        /// </summary>
        public DateTime? RequestedOn { get; set; }

        /// <summary>
        /// Due date of the centralized request
        /// </summary>
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Delivery date of the centralized request
        /// </summary>
        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// Document Id of the centralized request
        /// </summary>
        public string DocId { get; set; }

        /// <summary>
        /// User id of the user to whom centralized request has been assigned
        /// </summary>
        public string AssignedToUsrId { get; set; }

        /// <summary>
        /// User name of the user to whom centralized request has been assigned
        /// </summary>
        public string AssignedToUsrName { get; set; }

        /// <summary>
        /// In centralized request, Active and Vessel Only queue can be cancelled
        /// </summary>
        public bool IsCancelled { get; set; }

        /// <summary>
        /// The memo details associated with crew documentation request.
        /// </summary>
        public List<SaveCrewMemoDetailsRequest> MemoDetails { get; set; }

        /// <summary>
        /// Whether to fetch the crew centralised request summary detail
        /// </summary>
        public bool IsFetchSummaryDetail { get; set; }

        /// <summary>
        /// The order reference summary detail
        /// </summary>
        public CrewCentralisedRequestSummaryDetail SummaryDetail { get; set; }

        /// <summary>
        /// DValue which shows if the Crewcentralized request is urgent
        /// </summary>
        public bool? IsCrqUrgent { get; set; }

        /// <summary>
        /// Urgent reason id of the Crew centralised request
        /// </summary>
        public string CrqUrgentReasonId { get; set; }
    }
}
