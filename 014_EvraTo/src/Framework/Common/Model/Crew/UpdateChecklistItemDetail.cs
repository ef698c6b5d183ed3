using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Crew.Enums;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Class for holding the checklist items parameters
    /// </summary>
    public class UpdateChecklistItemDetail
    {
        /// <summary>
        /// Sub type identifier.
        /// </summary>
        public string SubTypeId { get; set; }

        /// <summary>
        /// Crew identifiers.
        /// </summary>
        public List<string> CrewIds { get; set; }

        /// <summary>
        /// Source identifier
        /// </summary>
        public string SourceId { get; set; }

        /// <summary>
        /// Is Payment Card Declined
        /// </summary>
        public bool IsPaymentCardDeclined { get; set; }

        /// <summary>
        /// Is vessel subscribe to ship money or not
        /// </summary>
        public bool? IsVesselInShipMoney { get; set; }

        /// <summary>
        /// Gets or sets the is only amount details changed.
        /// </summary>
        /// <value>
        /// The is only amount details changed.
        /// </value>
        public bool IsOnlyAmountDetailsChanged { get; set; }
        /// <summary>
        /// Gets or sets the vessel identifier.
        /// </summary>
        /// <value>
        /// The vessel identifier.
        /// </value>
        public string VesselId { get; set; }
    }
}
