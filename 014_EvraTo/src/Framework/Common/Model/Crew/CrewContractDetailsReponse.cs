using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Contract and extension details for a crew member on a vessel. Lengths are paired with a unit
    /// string, so a number means nothing without its unit.
    /// </summary>
    public class CrewContractDetailsReponse
    {
        /// <summary>
        /// Gets or sets the value of CrewId
        /// </summary>
        public string CrewId { get; set; }
        /// <summary>
        /// Gets or sets the value of VesselId
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// Gets or sets the value of Vessel name
        /// </summary>
        public string VesName { get; set; }
        /// <summary>
        /// Gets or sets the value of Crew PCN
        /// </summary>
        public string CrewPCN { get; set; }
        /// <summary>
        /// Gets or sets the value of Crew FirstName
        /// </summary>
        public string FirstName { get; set; }
        /// <summary>
        /// Gets or sets the value of Crew LastName
        /// </summary>
        public string LastName { get; set; }
        /// <summary>
        /// Gets or sets the value of Rank description
        /// </summary>
        public string RankDescription { get; set; }
        /// <summary>
        /// Gets or sets the value of ServiceExtension
        /// </summary>
        public int? ServiceExtension { get; set; }
        /// <summary>
        /// Gets or sets the value of ServiceExtension unit
        /// </summary>
        public string ServiceExtensionUnit { get; set; }
        /// <summary>
        /// Gets or sets the value of Service End Date
        /// </summary>
        public DateTime? ServiceEndDate { get; set; }
        /// <summary>
        /// Gets or sets theValue of OverdueDays
        /// </summary>
        public int OverdueDays { get; set; }            
        /// <summary>
        /// Gets or sets the value of ContractLength
        /// </summary>
        public int? ContractLength { get; set; }
        /// <summary>
        /// Gets or sets the value of ContractLength unit
        /// </summary>
        public string ContractLengthUnit { get; set; }
        /// <summary>
        /// Gets or sets the value of ReasonDescription
        /// </summary>
        public string ReasonDescription { get; set; }
        /// <summary>
        /// Nullable, so null means no answer was recorded, which is different from false.
        /// </summary>
        public bool? IsAgreed { get; set; }
        /// <summary>
        /// Nullable. Code reading it must allow for the value being absent.
        /// </summary>
        public DateTime? ValidTillDate { get; set; }
        /// <summary>
        /// IsCrewLock also appears on other crew models in this namespace.
        /// </summary>
        public bool IsCrewLock { get; set; }
        public bool IsExtensionAuthorization { get; set; }
    }
}
