/*
 * The request filters by AddIds, SdcIds and Residence; each response row maps one AddId and SdcId
 * to a town.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{   
    public class MasterAddressDetailsRequest
    {
        public List<string> AddIds { get; set; }
        public List<string> SdcIds { get; set; }
        public string Residence { get; set; }
    }

    public class MasterAddressDetailsResponse
    {
        public string AddId { get; set; }
        public string SdcId { get; set; }
        public string Town { get; set; }
    }
}
