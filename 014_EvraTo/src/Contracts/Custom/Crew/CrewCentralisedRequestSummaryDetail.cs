using System;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Display summary of one centralised crew request, combining request, crew, vessel, checklist
    /// and memo data. Ids are kept only for the request, the crew and the checklist set; everything
    /// else is descriptions, short codes and colour codes for display.
    /// </summary>
    public class CrewCentralisedRequestSummaryDetail
    {
        /// <summary>
        /// Id of the crew request
        /// </summary>
        public string CrqId { get; set; }

        /// <summary>
        /// Id of the crew
        /// </summary>
        public string CrwId { get; set; }

        /// <summary>
        /// Crew personal company number
        /// </summary>
        public string CrwPcn { get; set; }

        /// <summary>
        /// Crew first name
        /// </summary>
        public string CrwFirstName { get; set; }

        /// <summary>
        /// Crew last name
        /// </summary>
        public string CrwLastName { get; set; }

        /// <summary>
        /// Checklist set Id
        /// </summary>
        public string SetId { get; set; }

        /// <summary>
        /// Crew request type description
        /// </summary>
        public string CrqTypeDesc { get; set; }

        /// <summary>
        /// Crew request status description
        /// </summary>
        public string StatusDesc { get; set; }

        /// <summary>
        /// Crew request status short code
        /// </summary>
        public string StatusShortCode { get; set; }

        /// <summary>
        /// Crew request status color code
        /// </summary>
        public string StatusColorCode { get; set; }

        /// <summary>
        /// User name of the user, who raised the request
        /// </summary>
        public string RequestedByUsrName { get; set; }

        /// <summary>
        /// Date on which the request has been raised
        /// </summary>
        public DateTime? RequestedOn { get; set; }

        /// <summary>
        /// Due date of the request
        /// </summary>
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Delivery date of the request
        /// </summary>
        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// Description of the  queue
        /// </summary>
        public string QueueName { get; set; }

        /// <summary>
        /// Name of the Document, which requested by centralized request
        /// </summary>
        public string DocumentName { get; set; }

        /// <summary>
        /// Date on which the crew has been singed on
        /// </summary>
        public DateTime? SignedOn { get; set; }

        /// <summary>
        /// Date on which the crew is signed off
        /// </summary>
        public DateTime? SignedOff { get; set; }

        /// <summary>
        /// Name of the crew's current vessel
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Flag of the Crew's current vessel
        /// </summary>
        public string VesselFlag { get; set; }

        /// <summary>
        /// Flag description of the Crew's current vessel
        /// </summary>
        public string VesselFlagDesc { get; set; }

        /// <summary>
        /// Description of the latest document status
        /// </summary>
        public string ChecklistStatusDesc { get; set; }

        /// <summary>
        /// Shortcode of the latest document status
        /// </summary>
        public string ChecklistStatusShortCode { get; set; }

        /// <summary>
        /// Colour code of the latest document status
        /// </summary>
        public string ChecklistStatusColorCode { get; set; }

        /// <summary>
        /// Lineup name of the crew selected document checklist item 
        /// </summary>
        public string LineupName { get; set; }

        /// <summary>
        /// Date on which the crew member having/selected status has been last updated
        /// </summary>
        public DateTime? UpdatedOn { get; set; }

        /// <summary>
        /// Crew management office of the crew member having/selected status has been last updated
        /// </summary>
        public string UpdatedByName { get; set; }

        /// <summary>
        /// Requirement description of the crew centralized request
        /// </summary>
        public string RequirementDesc { get; set; }

        /// <summary>
        /// Number of days elapsed since the request has been placed
        /// </summary>
        public string ElapsedDays { get; set; }

        /// <summary>
        /// Number of days remaining before expiry the request
        /// </summary>
        public string RemainingDays { get; set; }

        /// <summary>
        /// Name of the user to whom the request has been assigned
        /// </summary>
        public string AssignedToName { get; set; }

        /// <summary>
        /// Total number of attached documents
        /// </summary>
        public int AttachmentCount { get; set; }

        /// <summary>
        /// The number of memos added for the crew request
        /// </summary>
        public int MemoCount { get; set; }

        /// <summary>
        /// The last added memo description
        /// </summary>
        public string LastMemoDesc { get; set; }

        /// <summary>
        /// Value which shows is the CrewService is locked or not
        /// </summary>
        public bool IsCrewLock { get; set; }

        /// <summary>
        /// Value which shows if the Crewcentralized request is urgent
        /// </summary>
        public bool? IsCrqUrgent { get; set; }

        /// <summary>
        /// Urgent reason id of the Crew centralized request
        /// </summary>
        public string CrqUrgentReasonId { get; set; }

        /// <summary>
        /// Urgent reason description of the Crew centralized request
        /// </summary>
        public string CrqUrgentReasonDesc { get; set; }

    }
}
