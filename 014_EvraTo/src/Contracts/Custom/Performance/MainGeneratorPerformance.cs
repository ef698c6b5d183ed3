using System;

namespace EvraTo.Contracts.Custom.Performance
{
    /// <summary>
    /// Detail of Main Generator Performance
    /// </summary>
    public class MainGeneratorPerformance
    {
        /// <summary>
        /// Gets or sets VmpId
        /// </summary>
        public string VmpId { get; set; } 

        /// <summary>
        /// Gets or sets PtrId
        /// </summary>
        public string PtrId { get; set; } 

        /// <summary>
        /// Gets or sets VesId
        /// </summary>
        public string VesId { get; set; } 

        /// <summary>
        /// Gets or sets PgrId
        /// </summary>
        public string PgrId { get; set; } 

        /// <summary>
        /// Gets or sets GeneratorName
        /// </summary>
        public string GeneratorName { get; set; } 

        /// <summary>
        /// Gets or sets Position
        /// </summary>
        public string Position { get; set; } 

        /// <summary>
        /// Gets or sets Maker
        /// </summary>
        public string Maker { get; set; } 

        /// <summary>
        /// Gets or sets SerialNumber
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets PerformanceDate
        /// </summary>
        public DateTime? PerformanceDate { get; set; }

        /// <summary>
        /// Gets or sets StartTime
        /// </summary>
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// Gets or sets EndTime
        /// </summary>
        public DateTime? EndTime { get; set; }
    }
}
