/*
 * Holds a display row for an onboard crew member and the request that selects such rows by crew
 * pool, both as plain settable properties.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class OnBoardMissingChecklistDetail
    {
        public string CrewId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewSurName { get; set; }
        public string PCN { get; set; }
        public string VesselName { get; set; }
        public string RankDescription { get; set; }
        /// <summary>
        /// SignOnDate and ContractLength are non-nullable, so unset values read as
        /// DateTime.MinValue and 0.
        /// </summary>
        public DateTime SignOnDate { get; set; }
        public int ContractLength { get; set; }
        public string ContractLengthUnit { get; set; }
        public string MobilisedByName { get; set; }
        public string StatusDescription { get; set; }
        public string StatusShortCode { get; set; }
        public string StatusBackgroundColor { get; set; }
        public bool IsCrewLocked { get; set; }
    }
    public class OnBoardMissingChecklistDetailRequest
    {
        public string CrewPoolId { get; set; }
        /// <summary>
        /// CPLType is a bare int with no enum, so its accepted values are not visible here.
        /// </summary>
        public int CPLType { get; set; }
        public string CrewPoolIdCMP { get; set; }
    }
}
