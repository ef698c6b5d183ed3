/*
 * Set of criteria fields made up of a vessel id, two status id lists and several flags.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    public class MOCLandingDetailRequest
    {
        public string VesselId { get; set; }
        /// <summary>
        /// StatusIds and StakeholderStatusIds are separate lists, and a null list differs from an
        /// empty one.
        /// </summary>
        public List<string> StatusIds { get; set; }
        public string EscalationStatusId { get; set; }
        public bool IsExpiredPermitDetail { get; set; }
        public bool IsEscalation {  get; set; }
        /// <summary>
        /// IsTemporaryMOC is nullable, unlike the other flags, so it can stay unset as a third
        /// state.
        /// </summary>
        public bool? IsTemporaryMOC { get; set; }
        public List<string> StakeholderStatusIds { get; set; }
        public bool ShowStakeholderDetail { get; set; }
    }
}
