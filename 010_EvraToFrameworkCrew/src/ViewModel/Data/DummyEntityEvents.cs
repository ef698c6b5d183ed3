using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Event row. All properties are auto-properties, so edits in code do not refresh bound views.
    /// </summary>
    public class DummyEntityEvents : BaseViewModel
    {
        /// <summary>
        /// Gets or sets EventType
        /// </summary>
        public string EventType { get; set; }
        /// <summary>
        /// Gets or sets EventDate
        /// </summary>
        public DateTime? EventDate { get; set; }
        /// <summary>
        /// Gets or sets Event status
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// Gets or sets VesselName
        /// </summary>
        public string VesselName { get; set; }
        /// <summary>
        /// Gets or sets Technical office
        /// </summary>
        public string TechOffice { get; set; }
        /// <summary>
        /// Gets or sets Notes
        /// </summary>
        public string Notes { get; set; }
        /// <summary>
        /// Gets or sets Created by
        /// </summary>
        public string CreatedBy { get; set; }
        /// <summary>
        /// Gets or sets Created date
        /// </summary>
        public DateTime? CreatedOn { get; set; }

        public string VesselOwner { get; set; }

        public string RankDescripiton { get; set; }

        /// <summary>
        /// SignOn and SignOff are nullable; null means the date is not yet recorded.
        /// </summary>
        public DateTime? SignOn { get; set; }

        public DateTime? SignOff { get; set; }
    }
}
