using System;
using System.Linq;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Model for MO travel details
    /// </summary>
    public class MoCrewTravelDetails
    {
        /// <summary>
        /// Gets or sets the crew PCN.
        /// </summary>
        /// <value>The crew PCN.</value>
        public string CrewPcn { get; set; }
        /// <summary>
        /// Gets or sets the name of the crew fore.
        /// </summary>
        /// <value>The name of the crew fore.</value>
        public string CrewForeName { get; set; }
        /// <summary>
        /// Gets or sets the name of the crew sur.
        /// </summary>
        /// <value>The name of the crew sur.</value>
        public string CrewSurname { get; set; }
        /// <summary>
        /// Gets or sets the crew id.
        /// </summary>
        /// <value>The crew id.</value>
        public string CrewId { get; set; }
        /// <summary>
        /// Gets or sets the nationality.
        /// </summary>
        /// <value>The nationality.</value>
        public string Nationality { get; set; }
        /// <summary>
        /// Gets or sets the nationality id.
        /// </summary>
        /// <value>The nationality id.</value>
        public string NationalityId { get; set; }
        /// <summary>
        /// Gets or sets the type of the travel.
        /// </summary>
        /// <value>The type of the travel.</value>
        public int? TravelTypeId { get; set; }
        /// <summary>
        /// Gets or sets the crew rank short code.
        /// </summary>
        /// <value>The crew rank short code.</value>
        public string CrewRankShortCode { get; set; }
        /// <summary>
        /// Gets or sets the crew rank desc.
        /// </summary>
        /// <value>The crew rank desc.</value>
        public string CrewRankDesc { get; set; }
        /// <summary>
        /// Gets or sets the status of the planning.
        /// </summary>
        /// <value>The status of the planning.</value>
        public string PlanningStatusId { get; set; }
        /// <summary>
        /// Gets or sets the lineup id.
        /// </summary>
        /// <value>The lineup id.</value>
        public string LineupId { get; set; }
        /// <summary>
        /// Gets or sets the lineup desc.
        /// </summary>
        /// <value>The lineup desc.</value>
        public string LineupDesc { get; set; }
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
        /// Gets or sets the travel accepted on.
        /// </summary>
        /// <value>The travel accepted on.</value>
        public DateTime? TravelAcceptedOn { get; set; }
        /// <summary>
        /// Gets or sets the travel accepted by.
        /// </summary>
        /// <value>The travel accepted by.</value>
        public string TravelAcceptedBy { get; set; }
        /// <summary>
        /// Gets or sets the travel id.
        /// </summary>
        /// <value>The travel id.</value>
        public string TravelId { get; set; }
        /// <summary>
        /// Gets or sets the status of the travel.
        /// </summary>
        /// <value>The status of the travel.</value>
        public string TravelStatus { get; set; }
        /// <summary>
        /// Gets or sets the travel status id.
        /// </summary>
        /// <value>The travel status id.</value>
        public int? TravelStatusId { get; set; }
        /// <summary>
        /// Gets or sets the travel from.
        /// </summary>
        /// <value>The travel from.</value>
        public string TravelFrom { get; set; }
        /// <summary>
        /// Gets or sets the travel to.
        /// </summary>
        /// <value>The travel to.</value>
        public string TravelTo { get; set; }
        /// <summary>
        /// Gets or sets the travel cost.
        /// </summary>
        /// <value>The travel cost.</value>
        public decimal? TravelCost { get; set; }
        /// <summary>
        /// Gets or sets the travel pic.
        /// </summary>
        /// <value>The travel pic.</value>
        public string TravelPic { get; set; }
        /// <summary>
        /// Gets or sets the travel updated on.
        /// </summary>
        /// <value>The travel updated on.</value>
        public DateTime? TravelUpdatedOn { get; set; }
        /// <summary>
        /// Gets or sets the travel created by.
        /// </summary>
        /// <value>The travel created by.</value>
        public string TravelCreatedBy { get; set; }
        /// <summary>
        /// Gets or sets the travel created on.
        /// </summary>
        /// <value>The travel created on.</value>
        public DateTime? TravelCreatedOn { get; set; }
        /// <summary>
        /// Gets or sets the PNR details.
        /// </summary>
        /// <value>The PNR details.</value>
        public string PnrDetails { get; set; }
        /// <summary>
        /// Gets or sets the lineup created by.
        /// </summary>
        /// <value>The lineup created by.</value>
        public string LineupCreatedBy { get; set; }
        /// <summary>
        /// Gets or sets the CMP cell desc.
        /// </summary>
        /// <value>The CMP cell desc.</value>
        public string CMPCellDesc { get; set; }
        /// <summary>
        /// Gets or sets the travel currency.
        /// </summary>
        /// <value>The travel currency.</value>
        public string TravelCurrency { get; set; }
        /// <summary>
        /// Gets or sets the port desc.
        /// </summary>
        /// <value>The port desc.</value>
        public string PortDesc { get; set; }
        /// <summary>
        /// Gets or sets the arrival date.
        /// </summary>
        /// <value>The arrival date.</value>
        public DateTime? ArrivalDate { get; set; }
        /// <summary>
        /// Gets or sets the departure date.
        /// </summary>
        /// <value>The departure date.</value>
        public DateTime? DepartureDate { get; set; }
        /// <summary>
        /// Gets or sets the date of joining.
        /// </summary>
        /// <value>The date of joining.</value>
        public DateTime? DateOfJoining { get; set; }
        /// <summary>
        /// Gets or sets the end of contract.
        /// </summary>
        /// <value>The end of contract.</value>
        public DateTime? EndOfContract { get; set; } 
    }
}
