using System;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Timeline bar data. Duration, StartDate, EndDate and ContractLength are stored separately and
    /// nothing keeps them consistent.
    /// </summary>
    public class DummyTimeLineData
    {
        /// <summary>
        /// Gets or sets Duration
        /// </summary>
        public TimeSpan Duration
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets Start Date
        /// </summary>
        public DateTime StartDate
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
        /// Gets or sets End Date
        /// </summary>
        public DateTime EndDate
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets ContractLength
        /// </summary>
        public int ContractLength
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets Rank
        /// </summary>
        public string Rank
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets Vessel
        /// </summary>
        public string Vessel
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets Statusshort code
        /// </summary>
        public string StatusShortCode
        {
            get; set;
        }

        /// <summary>
        /// The overlap and event flags are set by the producer; nothing here computes them.
        /// </summary>
        public bool IsOverLapping
        {
            get; set;
        }

        public bool IsEvent
        {
            get; set;
        }

        public string RecordType { get; set; }
    }
}
