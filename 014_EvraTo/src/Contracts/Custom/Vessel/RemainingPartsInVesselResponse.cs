/*
 * Gives one part's stock picture on a vessel: the quantity remaining on board, pending spares and
 * two minimum levels, plus the components the part belongs to.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class RemainingPartsInVesselResponse
    {
        public string VesselPartId { get; set; }
        public string VesselName { get; set; }
        public string VesselId { get; set; }
        public string CompanyName { get; set; }
        public string MakerReferenceNumber { get; set; }
        public string VesselOwnerId { get; set; }
        public string PartId { get; set; }
        public string PartName { get; set; }

        /// <summary>
        /// The counts are plain ints, so a missing value reads as zero rather than null.
        /// </summary>
        public int RemainingOnBoard { get; set; }

        public int PendingSparesCount { get; set; }

        public int TechMin { get; set; }

        public int OprMin { get; set; }
                
        /// <summary>
        /// ComponentIds and ComponentNames are separate lists, and nothing here keeps their lengths
        /// or order matched.
        /// </summary>
        public List<string> ComponentIds { get; set; }

        public List<string> ComponentNames { get; set; }
        public string DrawingPosition { get; set; }
        /// <summary>
        /// Nullable flags, so null is distinct from false.
        /// </summary>
        public bool? ShowMarketPlaceIcon { get; set; }
        public bool? IsMarketPlacePart { get; set; }
    }
}
