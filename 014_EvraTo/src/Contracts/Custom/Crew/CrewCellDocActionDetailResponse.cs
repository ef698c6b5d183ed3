using System;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Contract to share the request to get crew and their information for Mob
    /// </summary>
    public class CrewCellDocActionDetailResponse
    {
        /// <summary>
        /// Id of the cell
        /// </summary>
        public string CplId { get; set; }

        /// <summary>
        /// Crew gets added to the cell status based on this value
        /// </summary>
        public string ActiveStatus { get; set; }

        /// <summary>
        /// Color indication for the cell
        /// </summary>
        public int? AltSeverity { get; set; }

        /// <summary>
        /// Crew manager of the Crew
        /// </summary>
        public string CMO { get; set; }

        /// <summary>
        /// Name of the country
        /// </summary>
        public string CountryDesc { get; set; }

        /// <summary>
        /// Status id for CRA
        /// </summary>
        public int? CRAStatusID { get; set; }

        /// <summary>
        /// Cra status
        /// </summary>
        public string CraStatusName { get; set; }

        /// <summary>
        /// Country directing 
        /// </summary>
        public string CrdCountry { get; set; }

        /// <summary>
        /// Id of the crew document
        /// </summary>
        public string CrdId { get; set; }

        /// <summary>
        /// Date of document
        /// </summary>
        public DateTime? CrdRevalid { get; set; }

        /// <summary>
        /// Crew management office
        /// </summary>
        public string CrwCrewManagementOff { get; set; }

        /// <summary>
        /// Crew first name
        /// </summary>
        public string CrwForeName { get; set; }

        /// <summary>
        /// Crew id
        /// </summary>
        public string CrwId { get; set; }

        /// <summary>
        /// Crew middle name
        /// </summary>
        public string CrwMiddleNames { get; set; }

        /// <summary>
        /// Crew personal company number
        /// </summary>
        public string CrwPcn { get; set; }

        /// <summary>
        /// Crew surname
        /// </summary>
        public string CrwSurname { get; set; }

        /// <summary>
        /// Crew last vessel
        /// </summary>
        public string CurrentLastVessel { get; set; }

        /// <summary>
        /// Description of the documen
        /// </summary>
        public string DocDesc { get; set; }

        /// <summary>
        /// Id of the documen
        /// </summary>
        public string DocId { get; set; }

        /// <summary>
        /// Docuemnt status
        /// </summary>
        public string DocStatus { get; set; }

        /// <summary>
        /// Country code of the document issued
        /// </summary>
        public string DocCountry { get; set; }

        /// <summary>
        /// Description of destination
        /// </summary>
        public string DstDescription { get; set; }

        /// <summary>
        /// Short code of the destination
        /// </summary>
        public string DstShortCode { get; set; }

        /// <summary>
        /// Expiry date of the Document
        /// </summary>
        public DateTime? ExpiryDate { get; set; }

        /// <summary>
        /// Issue date of the document
        /// </summary>
        public DateTime? IssueDate { get; set; }

        /// <summary>
        /// Name of the crew
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Id of the Nationality
        /// </summary>
        public string NatId { get; set; }

        /// <summary>
        /// Personal company number of the Crew
        /// </summary>
        public string PCN { get; set; }

        /// <summary>
        /// Current rank of the crew
        /// </summary>
        public string Rank { get; set; }

        /// <summary>
        /// Rank order number
        /// </summary>
        public long? RnkSequenceNumber { get; set; }

        /// <summary>
        /// Sign off date of the Crew
        /// </summary>
        public DateTime? SignoffDate { get; set; }

        /// <summary>
        /// Cep code
        /// </summary>
        public string SMO { get; set; }

        /// <summary>
        /// Crew manager of the last assigned vessel
        /// </summary>
        public string VesCmo { get; set; }

        /// <summary>
        /// Id of the vessel
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// Name of the vessel
        /// </summary>
        public string VesName { get; set; }

        /// <summary>
        /// Ship Management Office of the vessel
        /// </summary>
        public string VesSmo { get; set; }

        /// <summary>
        /// Indicates if crew is lock or not
        /// </summary>
        public bool IsCrewLock { get; set; }
    }

}
