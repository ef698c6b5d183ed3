using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Spare explorer search request model.
    /// </summary>
    public class SpareExplorerSearchRequest
    {
        /// <summary>
        /// Gets or sets the system area id.
        /// </summary>
        /// <value>The system area id.</value>
        public string SystemAreaId { get; set; }

        /// <summary>
        /// Gets or sets the name of the part.
        /// </summary>
        /// <value>The name of the part.</value>
        public string PartName { get; set; }

        /// <summary>
        /// Gets or sets the maker reference no.
        /// </summary>
        /// <value>The maker reference no.</value>
        public string MakerRefNo { get; set; }

        /// <summary>
        /// Gets or sets the plate sheet no.
        /// </summary>
        /// <value>The plate sheet no.</value>
        public string PlateSheetNo { get; set; }

        /// <summary>
        /// Gets or sets the drawing position.
        /// </summary>
        /// <value>The drawing position.</value>
        public string DrawingPosition { get; set; }

        /// <summary>
        /// Gets or sets the criticality.
        /// </summary>
        /// <value>The criticality.</value>
        public int Criticality { get; set; }

        /// <summary>
        /// Gets or sets the part type id.
        /// </summary>
        /// <value>The part type id.</value>
        public string PartTypeId { get; set; }

        /// <summary>
        /// Gets or sets the part type value.
        /// </summary>
        /// <value>The part type value.</value>
        public string PartTypeValue { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is dangerous goods.
        /// </summary>
        /// <value><c>true</c> if this instance is dangerous goods; otherwise, <c>false</c>.</value>
        public int IsDangerousGoods { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is certificate required.
        /// </summary>
        /// <value><c>true</c> if this instance is certificate required; otherwise, <c>false</c>.</value>
        public int IsCertificateRequired { get; set; }

        /// <summary>
        /// Gets or sets the fleet ids.
        /// </summary>
        /// <value>The fleet ids.</value>
        public List<string> FleetIds { get; set; }

        /// <summary>
        /// Gets or sets the sit ids.
        /// </summary>
        /// <value>The sit ids.</value>
        public List<string> SitIds { get; set; }

        /// <summary>
        /// Gets or sets the DCL ids.
        /// </summary>
        /// <value>The DCL ids.</value>
        public List<string> DclIds { get; set; }

        /// <summary>
        /// Gets or sets the vessel ids.
        /// </summary>
        /// <value>The vessel ids.</value>
        public List<string> VesselIds { get; set; }
    }
}
