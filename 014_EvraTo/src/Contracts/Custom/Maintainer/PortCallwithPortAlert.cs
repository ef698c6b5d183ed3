/*
 * Flattened row joining one port call activity with one port or country alert and its
 * acknowledgement state, plus lists of mapped ranks and questions typed from the alert maintainer
 * model.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.AlertMaintainer;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class PortCallwithPortAlert
    {
        public string ActivityId { get; set; }

        public string AcitvityName { get; set; }

        public string CountryId { get; set; }

        public string PortId { get; set; }

        public string PortName { get; set; }

        public DateTime ActivityDate { get; set; }

        public string AlertId { get; set; }

        public string AlertTitle { get; set; }

        public string AlertDescription { get; set; }

        public bool IsCountryAlert { get; set; }


        public bool IsAlertAcknowledged { get; set; }

        public string AcknowledgedBy { get; set; }

        public string AcknowledgedByRole { get; set; }

        /// <summary>
        /// AcknowledgedDate is nullable while ActivityDate is not, so only the acknowledgement time
        /// can be absent.
        /// </summary>
        public DateTime? AcknowledgedDate { get; set; }

        public string PriorityId { get; set; }

        public string Priority { get; set; }

        public string Status { get; set; }
        /// <summary>
        /// Both lists start as null on a new instance.
        /// </summary>
        public List<AlertAcknowledgementRankResponse> MappedRank { get; set; }
        public List<QuestionDetailsResponse> MappedQuestionList { get; set; }
    }
}
