using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// Expiry search filters. ExpiringWithinDays, for example 20, selects documents due within that
    /// many days. IsAlreadyExpired selects documents that have already expired.
    /// </summary>
    public class DocumentExpiryRequest
    {
        /// <summary>
        /// Gets the document with vessel
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets the documentIds' with multiple documnets 
        /// 
        /// to fetch document
        /// </summary>
        public List<string> DocumentTypeIds { get; set; }

        /// <summary>
        /// days documnet getting exipred withing the given days
        /// 
        /// defining document expiring days goes here
        /// how many days should pass as to notify expiring ( example: 20 days)
        /// </summary>
        public int? ExpiringWithinDays { get; set; }

        /// <summary>
        /// Is the document alreay expired? if yes this flag should be true
        /// </summary>
        public bool IsAlreadyExpired { get; set; }

        /// <summary>
        /// Gets the planning cell with document
        /// </summary>
        public string PlanningCellId { get; set; }

        /// <summary>
        /// Gets the mobilization cell with document
        /// </summary>
        public string MobCellId { get; set; }

        /// <summary>
        /// Based on the status key it should should be shown different in the 
        /// expiring listing page
        /// 
        /// for example :
        /// if planned then different action buttons show, if signed on then view only mode
        /// </summary>
        public List<int> CrewStatusIds { get; set; }
    }
}
