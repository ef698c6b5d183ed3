/*
 * One seafarer calendar event: a contact, title and description, nullable start and end times,
 * audit, request and booking stamps, a location and provider, and nested details such as schedule
 * type, request type, course, document, user list, crew pool, crew and rank, service and movement
 * type. Nested objects stay null unless filled.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class SeafarerCalenderEventDetailsResponse
    {
        public string Id { get; set; }
        public string ContactName { get; set; }
        public string ContactJobTitle { get; set; }
        public string ContactEmail { get; set; }

        public string ContactTel { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public DateTime? StartDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }

        /// <summary>
        /// Typed as object, so any value can be carried and a reader must check its type before
        /// use.
        /// </summary>
        public object AdditionalData { get; set; }
        /// <summary>
        /// Plain bool, so it reads false unless set.
        /// </summary>
        public bool IsAllDayEvent { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        /// <summary>
        /// Nullable decimal, so fractional hours can be carried.
        /// </summary>
        public decimal? Hours { get; set; }

        public string RequestedBy { get; set; }
        public DateTime? RequestedOn { get; set; }
        public string Location { get; set; }
        public int? SourceId { get; set; }

        public int? Provider { get; set; }

        public string ProviderName { get; set; }

        public SeafarerEventScheduleTypeDetails Type { get; set; }
        public SeafarerEventRequestTypeDetails Request { get; set; }
        public CrewCoursesDetails Course { get; set; }
        public CrewDocumentMasterDetails DocMaster { get; set; }
        public List<UserIdDetails> UserList { get; set; }
        public CrewPoolDtoDetails CrewPool { get; set; }
        public CrewPersonalDetails CrewDetail { get; set; }
        public CrewRankDetail CrewRankDetail { get; set; }
        public CrewServiceDetail CrewServiceDetail { get; set; }
        public CrewMovementTypes CrewMovementType { get; set; }
        public DateTime? CompleteBy { get; set; }

        public string BookedBy { get; set; }

        public DateTime? BookedOn { get; set; }
    }
}
