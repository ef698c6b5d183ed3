using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Detail info class for Crew vessel state mapping
    /// </summary>
    public class CrewVesselStateMappingDetails
    {
        /// <summary>
        /// Vessel id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Vessel state mapping id
        /// </summary>
        public string VesselStateMappingId { get; set; }

        /// <summary>
        /// State id
        /// </summary>
        public string StateId { get; set; }

        /// <summary>
        /// Is Vessel state mapping active
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Vessel state from date
        /// </summary>
        public DateTime? EffectiveFrom { get; set; }

        /// <summary>
        /// Vessel state end date
        /// </summary>
        public DateTime? EffectiveTo { get; set; }
    }
}
