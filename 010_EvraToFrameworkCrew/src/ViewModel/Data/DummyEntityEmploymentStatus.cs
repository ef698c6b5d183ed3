using System;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Employment status entry. Plain holder without notification.
    /// </summary>
    public class DummyEntityEmploymentStatus
    {
        /// <summary>
        /// Gets or sets EmploymentStatus
        /// </summary>
        public string EmploymentStatus
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets EventDescription
        /// </summary>
        public string EventDescription
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Last updated on date
        /// </summary>
        public DateTime UpdatedOn
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets IsDecisionMade
        /// </summary>
        public bool IsDecisionMade
        {
            // Only a flag; nothing here requires DecisionMadeBy to be filled when it is true.
            get; set;
        }
        /// <summary>
        /// Gets or sets VesselName
        /// </summary>
        public string VesselName
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Status
        /// </summary>
        public string Status
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets RankDescription
        /// </summary>
        public string RankDescription
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Start Date
        /// </summary>
        public DateTime StartDate
        {
            // Non-nullable dates show DateTime.MinValue when unset.
            get; set;
        }
        /// <summary>
        /// Gets or sets End date
        /// </summary>
        public DateTime EndDate
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets InitiatedBy
        /// </summary>
        public string InitiatedBy
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets DecisionMadeBy
        /// </summary>
        public string DecisionMadeBy
        {
            get; set;
        }
    }
}
