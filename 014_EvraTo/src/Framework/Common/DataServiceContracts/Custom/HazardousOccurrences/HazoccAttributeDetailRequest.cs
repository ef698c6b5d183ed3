namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    using System.Collections.Generic;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;

    public class HazoccAttributeDetailRequest
    {
        /// <summary>
        /// Gets or sets report form id
        /// </summary>
        public string ImrId { get; set; }

        /// <summary>
        /// Gets or sets list of attributes details IDs
        /// </summary>
        public List<string> IadIds { get; set; }

        /// <summary>
        /// Gets or sets list of hazard codes
        /// </summary>  
        public List<string> HazoccLookupAttribute { get; set; }

        /// <summary>
        /// Gets or sets report id ISM(1)/UMS(2)
        /// </summary>
        public string ReportTypeId { get; set; }
    }
}
