/*
 * Holds one main engine entry: particular type, design type and engine category, each as an id
 * with a description, plus an active flag and the last update stamp.
 */
using System;
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewMainEngineDetail
    {
        public string MainEngineId { get; set; }
        public string ParticularTypeId { get; set; }
        public string ParticularTypeDescription { get; set; }
        public string VeselPartDesignTypeId { get; set; }
        public string VeselPartDesignTypeDescription { get; set; }
        public string EngineCategoryId { get; set; }
        public string EngineCategoryDescription { get; set; }
        /// <summary>
        /// A plain bool, so an unset entry reads as inactive.
        /// </summary>
        public bool IsActive { get; set; }
        public string UpdatedBy { get; set; }
        /// <summary>
        /// Nullable, so an entry may have no update time while still naming UpdatedBy.
        /// </summary>
        public DateTime? UpdatedOn { get; set; }
    }
}
