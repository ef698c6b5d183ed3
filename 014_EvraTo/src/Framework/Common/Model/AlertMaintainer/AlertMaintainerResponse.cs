namespace EvraTo.Framework.Common.Model.AlertMaintainer
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// An alert as the maintainer lists, reads and saves it, with its mapped checklist questions,
    /// countries and ports, and acknowledging ranks.
    /// </summary>
    public class AlertMaintainerResponse
    {
        public DateTime? ReviewDate { get; set; }
        public string AldId { get; set; }
        public string VesselId { get; set; }
        public string PriorityId { get; set; }
        public string StatusId { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        public bool IsReviewed { get; set; }
        public bool IsActive { get; set; }
        public bool? IsVesAckRequired { get; set; }
        public List<QuestionDetailsResponse> MappedQuestionList { get; set; }
        public List<CountryPortResponse> MappedCountryPortList { get; set; }
        public List<AlertAcknowledgementRankResponse> MappedRank { get; set; }
    }
}
