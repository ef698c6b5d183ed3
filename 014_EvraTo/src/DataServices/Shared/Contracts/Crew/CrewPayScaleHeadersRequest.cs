/*
 * Carries the filter values for a pay scale header lookup: several ids, free search text, an
 * IsPOEA flag and a start date.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class CrewPayScaleHeadersRequest
    {
        public string NationalityId { get; set; }
        public string RankId { get; set; }
        public string WageGroupId { get; set; }
        public string ContractId { get; set; }
        public string VesselId { get; set; }
        public string SearchText { get; set; }
        public bool IsPOEA { get; set; }
        /// <summary>
        /// Non-nullable, so an unset FromDate holds DateTime.MinValue, not null.
        /// </summary>
        public DateTime FromDate { get; set; }
    }
}
