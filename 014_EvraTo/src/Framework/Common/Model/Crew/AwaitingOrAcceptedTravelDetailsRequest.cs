using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Every criterion here is optional: the date, the id strings, the lists and
    /// TravelAcceptanceType can all be null. ManagmentOfficeId keeps its spelling, since renaming
    /// it changes the serialized name.
    /// </summary>
    public class AwaitingOrAcceptedTravelDetailsRequest
    {
        /// <summary>
        /// Gets or sets to date.
        /// </summary>
        /// <value>To date.</value>
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// Gets or sets the port ids.
        /// </summary>
        /// <value>The port ids.</value>
        public List<string> PortIds { get; set; }
        /// <summary>
        /// Gets or sets the airport id.
        /// </summary>
        /// <value>The airport id.</value>
        public string AirportId { get; set; }
        /// <summary>
        /// Gets or sets the owner id.
        /// </summary>
        /// <value>The owner id.</value>
        public string OwnerId { get; set; }
        /// <summary>
        /// Gets or sets the vessel id.
        /// </summary>
        /// <value>The vessel id.</value>
        public string VesselId { get; set; }
        /// <summary>
        /// Gets or sets the managment office id.
        /// </summary>
        /// <value>The managment office id.</value>
        public string ManagmentOfficeId { get; set; }
        /// <summary>
        /// Gets or sets the CMP cell ids.
        /// </summary>
        /// <value>The CMP cell ids.</value>
        public List<string> CMPCellIds { get; set; }
        /// <summary>
        /// Gets or sets the travel cluster ids.
        /// </summary>
        /// <value>The travel cluster ids.</value>
        public List<string> TravelClusterIds { get; set; }

        /// <summary>
        /// Gets or sets the travel acceptance type.
        /// </summary>
        /// <value>The travel acceptance type.</value>
        public TravelAcceptanceType? TravelAcceptanceType { get; set; }

        /// <summary>
        /// Gets or sets the travel ids.
        /// </summary>
        /// <value>The travel ids.</value>
        public List<string> TravelIds { get; set; }
    }
}
