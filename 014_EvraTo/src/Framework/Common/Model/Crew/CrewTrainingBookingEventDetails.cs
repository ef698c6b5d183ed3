using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Flattened view of one training booking event: its times and type, booking and request audit
    /// data with display names, the linked course, provider and service, and the crew member's
    /// rank, office and name parts. Dates, hours, status value, source and provider are nullable,
    /// so absent values stay null. IsAllDayEvent and IsCancelled fall back to false, and
    /// NumberOfRecordsPlanned falls back to zero.
    /// </summary>
    public class CrewTrainingBookingEventDetails
    {
        public string SceId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string ContactName { get; set; }
        public string BookedBy { get; set; }
        public DateTime? BookedOn { get; set; }
        public string RequestedBy { get; set; }
        public string Location { get; set; }
        public DateTime? RequestedOn { get; set; }
        public DateTime? StartDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }
        public bool IsAllDayEvent { get; set; }
        /// <summary>
        /// AdditionalData is a free-form string, and its format is not defined by this class.
        /// </summary>
        public string AdditionalData { get; set; }
        public string EventTypeId { get; set; }
        public string EventType { get; set; }
        public string SerId { get; set; }
        /// <summary>
        /// BookingStatus is text, while BookingStatusValue is a separate nullable long. Nothing in
        /// this class keeps the two in step.
        /// </summary>
        public string BookingStatus { get; set; }
        public long? BookingStatusValue { get; set; }
        public string CourseId { get; set; }
        public string CourseName { get; set; }
        public string Certificate { get; set; }
        public string UserDisplayName { get; set; }
        public string BookedByDisplayName { get; set; }
        public string RequestedByDisplayName { get; set; }
        public string LinkedService { get; set; }
        public string ServiceSubStatus { get; set; }
        public string CrewId { get; set; }
        public string UserId { get; set; }
        public decimal? Hours { get; set; }
        public string CrewManagementOfficeId { get; set; }
        public string CrewManagementOfficeDesc { get; set; }
        public bool IsCancelled { get; set; }
        public int? SourceId { get; set; }
        public string RankId { get; set; }
        public string RankDescription { get; set; }
        public string Surname { get; set; }
        public string Firstname { get; set; }
        public string MiddleName { get; set; }
        public string ServiceId { get; set; }

        /// <summary>
        /// TrainingProvider is a nullable int, while TrainingProviderType and TrainingProviderName
        /// are separate strings. The class does not tie the three together.
        /// </summary>
        public int? TrainingProvider { get; set; }

        public string TrainingProviderType { get; set; }

        public string TrainingProviderName { get; set; }

        public DateTime? CompleteBy { get; set; }

        public string CrewStatus { get; set; }

        /// <summary>
        /// This is a plain int, so it reads 0 when unset. NextPlannedDate stays null in the same
        /// case.
        /// </summary>
        public int NumberOfRecordsPlanned { get; set; }
        public DateTime? NextPlannedDate { get; set; }
    }
}
