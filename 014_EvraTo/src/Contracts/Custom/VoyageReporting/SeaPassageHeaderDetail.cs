/*
 * Gives the header of a sea passage: its position list id, vessel id and nullable start and end
 * dates. It also holds the last updated event date and a separate date used for validation.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class SeaPassageHeaderDetail
    {
        public string PositionListId { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }
        public DateTime? LastUpdatedEventDate { get; set; }

        public DateTime? EventDateForValidation { get; set; }
        public string VesId { get; set; }
    }
}
