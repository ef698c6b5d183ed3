/*
 * One vessel row for a mapping page, with its fleet, office and client ids and a nullable build
 * date.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class MarineVesselsForMappingPagedRes
    {
        public string vesselId { get; set; }
        public string vesselName { get; set; }
        public string imoNumber { get; set; }
        public string vesselTypeDescription { get; set; }
        public string flag { get; set; }
        public string size { get; set; }
        public DateTime? buildDate { get; set; }
        public string fleetId { get; set; }
        public string fleetName { get; set; }
        public string officeCmpId { get; set; }
        public string clientCmpId { get; set; }
        /// <summary>
        /// Each row carries the total record count, so a caller can read the total from any row of
        /// the page.
        /// </summary>
        public int totalRecords { get; set; }
    }
}
