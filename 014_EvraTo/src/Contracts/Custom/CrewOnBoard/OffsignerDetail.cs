/*
 * Links a crew member to an onboard account header and detail by id, with SetId, PsnId, vessel, a
 * month and an optional decimal CrewStaticValue.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OffsignerDetail
    {
        public string CrewId { get; set; }
        public string OBAccountHeaderId { get; set; }
        public string SetId { get; set; }
        public decimal? CrewStaticValue { get; set; }
        public string PsnId { get; set; }
        public DateTime? TransactionMonth { get; set; }
        public string VesId { get; set; }
        public string OBAccountDetailsId { get; set; }
    }
}
