using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// VesselTrainingMatrixHeaderDetail
    /// </summary>
    public class VesselTrainingMatrixHeaderDetail
    {
        /// <summary>
        /// Gets or Sets MatrixHeaderId
        /// </summary>
        public string MatrixHeaderId { get; set; }

        /// <summary>
        /// Gets or Sets VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or Sets MatrixHeaderName
        /// </summary>
        public string MatrixHeaderName { get; set; }

        /// <summary>
        /// Gets or Sets MatrixHeaderDescription
        /// </summary>
        public string MatrixHeaderDescription { get; set; }

        /// <summary>
        /// Gets or Sets MatrixHeaderNotes
        /// </summary>
        public string MatrixHeaderNotes { get; set; }

        /// <summary>
        /// Gets or Sets IsOver500GT
        /// </summary>
        public bool IsOver500GT { get; set; }

        /// <summary>
        /// Gets or Sets MappedTemplates
        /// </summary>
        public List<CrewTrainingMatrixTemplate> MappedTemplates { get; set; }

        /// <summary>
        /// Gets or Sets LMSNotification1
        /// </summary>
        public int? LMSNotification1 { get; set; }

        /// <summary>
        /// Gets or Sets LMSNotification2
        /// </summary>
        public int? LMSNotification2 { get; set; }

        /// <summary>
        /// Gets or Sets RankIds
        /// </summary>
        public List<string> RankIds { get; set; }
    }
}
