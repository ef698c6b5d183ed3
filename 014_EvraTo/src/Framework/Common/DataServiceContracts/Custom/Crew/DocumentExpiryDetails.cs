using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// Document expiry row with crew, vessel and cell details. Nullable dates stay null when
    /// unknown.
    /// </summary>
    public class DocumentExpiryDetails
    {
        /// <summary>
        /// Gets the crewId of the document
        /// </summary>
        public string CrewId { get; set; }

        /// <summary>
        /// Gets the crew fore name of the documen
        /// </summary>
        public string CrewForeName { get; set; }

        /// <summary>
        /// Gets the surname of the crew holding the issued document
        /// </summary>
        public string CrewSurName { get; set; }

        /// <summary>
        /// Gets the personal crew number of the holder
        /// </summary>
        public string CrewPCN { get; set; }

        /// <summary>
        /// Gets the rank of the crew holding the issued document
        /// </summary>
        public string RankId { get; set; }

        /// <summary>
        /// Gets the id of the document
        /// </summary>
        public string DocId { get; set; }

        /// <summary>
        /// Gets the set id of the document
        /// </summary>
        public string SetId { get; set; }

        /// <summary>
        /// Gets the nationality id of the crew document
        /// </summary>
        public string NatId { get; set; }

        /// <summary>
        /// Gets the vessel id of the document's crew
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets the contract start date of the crew
        /// </summary>
        public DateTime? SetStartDate { get; set; }

        /// <summary>
        /// Gets the contract end date of the crew
        /// </summary>
        public DateTime? SetEndDate { get; set; }

        /// <summary>
        /// Gets the planning cell id of the crew whose document is issued/ planned to be issued
        /// </summary>
        public string PlanCellId { get; set; }

        /// <summary>
        /// Gets the planning cell description of the crew whose document issued/ planned to be issued
        /// </summary>
        public string PlanCellDesc { get; set; }

        /// <summary>
        /// Gets the mobilization cell id for the crew whose document is issued/ planned to be issued
        /// </summary>
        public string MobCellId { get; set; }

        /// <summary>
        /// Gets the mobilization cell description of the crew whose document is issued/ planned to be issued
        /// </summary>
        public string MobCellDesc { get; set; }

        /// <summary>
        /// gets the crew's planned start date ( planning to join the portal)
        /// </summary>
        public DateTime? PlannedStartDate { get; set; }

        /// <summary>
        /// Gets the crew document issuing countries count ( Mutliple countries doc)
        /// </summary>
        public int? NumberofPlannedRecords { get; set; }

        /// <summary>
        /// Gets the crew document Id
        /// </summary>
        public string CrdId { get; set; }

        /// <summary>
        /// describes the document
        /// </summary>
        public string DocDesc { get; set; }

        /// <summary>
        ///  document reference name( Sometimes called as Alies naem for document)
        /// </summary>
        public string DocRef { get; set; }

        /// <summary>
        /// Gets the crew document number
        /// </summary>
        public string CrdNumber { get; set; }

        /// <summary>
        /// Gets the crew document issuing country id
        /// </summary>
        public string DocCountryId { get; set; }

        /// <summary>
        /// Gets teh desription of the document issuing country
        /// </summary>
        public string DocCountryDesc { get; set; }

        /// <summary>
        /// describest whether the document is primary or not. ( It helps for only one must be premary document for a country)
        /// </summary>
        public bool PrimaryDocument { get; set; }

        /// <summary>
        /// Gets the document issued/ will be issued
        ///  crew document issued date
        /// </summary>
        public DateTime? CrdIssuedDate { get; set; }

        /// <summary>
        /// Gets the crew document expiry date
        /// 
        /// But already expired list will show +ve days
        /// 
        /// records expiring soon will be shown with -ve days ( example: 20 - 36 = -16( some documents may allow doc grace period)
        /// </summary>
        public DateTime? CrdExpiryDate { get; set; }

        /// <summary>
        /// Gets the rank short code of the crew
        /// </summary>
        public string RankShortCode { get; set; }

        /// <summary>
        /// Gets the rank description of the crew
        /// </summary>
        public string RankDesc { get; set; }

        /// <summary>
        /// Gets the vessel name of the crew document issue holder
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Gets the crew's current HR status
        /// usually like
        /// Planned, SignedOn, terminated and etc.., `
        /// this will come from the crew overview screen ( Crw Status)
        /// </summary>
        public string CurrentStatus { get; set; }

        /// <summary>
        /// Gets The Vessel Name of the crew if any allocated
        /// </summary>
        public string PlannedVesselName { get; set; }

        /// <summary>
        /// gets the warning day of the document 
        /// set by risk manager ( who create the document)
        /// at document level
        /// </summary>
        public int? WarningDays { get; set; }
    }
}
