/*
 * Groups a vessel's tank rows and cargo hold rows with one deck capacity record.
 */
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselCargoDetail
    {
        public string VesselId { get; set; }

        /// <summary>
        /// The properties share their type names, and both lists start null.
        /// </summary>
        public List<VesselTankCargoDetail> VesselTankCargoDetail { get; set; }

        public List<VesselCargoHoldDetail> VesselCargoHoldDetail { get; set; }

        public VesselCargoDeckCapacityHatchAndManofold VesselCargoDeckCapacityHatchAndManofold { get; set; }
        public string VgtId { get; set; }

        /// <summary>
        /// Nullable, so null is distinct from false.
        /// </summary>
        public bool? IsProjectCargoRequired { get; set; }
    }
}
