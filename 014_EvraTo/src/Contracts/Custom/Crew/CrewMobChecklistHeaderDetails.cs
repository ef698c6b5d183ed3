using System;
namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Header of a signed mobilisation checklist, holding its snapshot, answers and templates.
    /// </summary>
    public class CrewMobChecklistHeaderDetails
    {
        public string MchId { get; set; }
        public string CrewId { get; set; }
        public string SetId { get; set; }
        public string StatusId { get; set; }
        public string SignedBy { get; set; }
        /// <summary>
        /// Non-nullable, so an unsigned header deserialises with DateTime.MinValue here.
        /// </summary>
        public DateTime SignedOn { get; set; }
        public string SignedIP { get; set; }
        public string SignedServer { get; set; }
        public bool Cancelled { get; set; }
        /// <summary>
        /// The three child lists may be null when the header is sent without its details.
        /// </summary>
        public List<CrewMobilisationCheckListResponse> SnapshotDetails { get; set; }
        public List<CrewMobilisationChecklistQuestion> AnswerDetails { get; set; }
        public List<CrewMobilisationChecklistTemplate> Templates { get; set; }
        /// <summary>
        /// A reopened checklist keeps its earlier signature fields.
        /// </summary>
        public bool IsReopened { get; set; }
        public string? CompletedById { get; set; }
        public string? CompletedByName { get; set; }
        public DateTime? CompletedOn { get; set; }
        public string RejectReason { get; set; }
    }
}
