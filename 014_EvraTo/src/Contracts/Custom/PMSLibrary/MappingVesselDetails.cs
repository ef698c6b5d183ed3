using System;

namespace EvraTo.Contracts.Custom.PMSLibrary
{

    /// <summary>
    /// Mapping vessel details model.
    /// </summary>
    public class MappingVesselDetails
    {
        /// <summary>
        /// Gets or sets the vessel id.
        /// </summary>
        /// <value>The vessel id.</value>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets the name of the vessel.
        /// </summary>
        /// <value>The name of the vessel.</value>
        public string VesselName { get; set; }

        /// <summary>
        /// Gets or sets the imo number.
        /// </summary>
        /// <value>The imo number.</value>
        public string ImoNumber { get; set; }

        /// <summary>
        /// Gets or sets the built date.
        /// </summary>
        /// <value>The built date.</value>
        public DateTime? BuiltDate { get; set; }

        /// <summary>
        /// Gets or sets the size.
        /// </summary>
        /// <value>The size.</value>
        public string Size { get; set; }
        /// <summary>
        /// Gets or sets the type of the vessel.
        /// </summary>
        /// <value>The type of the vessel.</value>
        public string VesselType { get; set; }

        /// <summary>
        /// Gets or sets the total records.
        /// </summary>
        /// <value>The total records.</value>
        public int? TotalRecords { get; set; }

        /// <summary>
        /// Gets or sets the name of the office.
        /// </summary>
        /// <value>The name of the office.</value>
        public string OfficeName { get; set; }

        /// <summary>
        /// Gets or sets the name of the group.
        /// </summary>
        /// <value>The name of the group.</value>
        public string GroupName { get; set; }

        /// <summary>
        /// Gets or sets the name of the client.
        /// </summary>
        /// <value>The name of the client.</value>
        public string ClientName { get; set; }

        /// <summary>
        /// /// Gets or sets the flag.
        /// </summary>
        /// <value>The flag.</value>
        public string Flag { get; set; }

        /// <summary>
        /// Gets or sets the on board count.
        /// </summary>
        /// <value>The on board count.</value>
        public int? OnBoardCount { get; set; }

        /// <summary>
        /// Gets or sets the type of the vty.
        /// </summary>
        /// <value>The type of the vty.</value>
        public string VtyId { get; set; }

        /// <summary>
        /// Gets or sets the type of the ves gen.
        /// </summary>
        /// <value>The type of the ves gen.</value>
        public string VesGenTypeId { get; set; }

        /// <summary>
        /// Gets or sets the type of the ves ge.
        /// </summary>
        /// <value>The type of the ves ge.</value>
        public string VesGeTypeDescription { get; set; }

        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        /// <value>The country.</value>
        public string Country { get; set; }

        /// <summary>
        /// Gets or sets the group id.
        /// </summary>
        /// <value>The group id.</value>
        public string GroupId { get; set; }

        /// <summary>
        /// Gets or sets the dimension id.
        /// </summary>
        /// <value>The dimension id.</value>
        public string DimensionId { get; set; }

        /// <summary>
        /// Gets or sets the office id.
        /// </summary>
        /// <value>The office id.</value>
        public string OfficeId { get; set; }

        /// <summary>
        /// Gets or sets the fleet id.
        /// </summary>
        /// <value>The fleet id.</value>
        public string FleetId { get; set; }

        /// <summary>
        /// Gets or sets the name of the fleet.
        /// </summary>
        /// <value>The name of the fleet.</value>
        public string FleetName { get; set; }

        /// <summary>
        /// Gets or sets the client id.
        /// </summary>
        /// <value>The client id.</value>
        public string ClientId { get; set; }

        /// <summary>
        /// Gets or sets the client fleet id.
        /// </summary>
        /// <value>The client fleet id.</value>
        public string ClientFleetId { get; set; }

        /// <summary>
        /// Gets or sets the name of the client fleet.
        /// </summary>
        /// <value>The name of the client fleet.</value>
        public string ClientFleetName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is mapped record.
        /// </summary>
        /// <value><c>true</c> if this instance is mapped record; otherwise, <c>false</c>.</value>
        public bool IsMappedRecord { get; set; }
    }
}
