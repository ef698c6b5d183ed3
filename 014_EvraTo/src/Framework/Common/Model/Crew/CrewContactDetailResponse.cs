/*
 * Describes a single crew contact entry: its value, note, primary and active flags, audit fields,
 * and crew, next-of-kin and country identifiers. The communication type and country also come as
 * nested objects.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewContactDetailResponse
    {
        /// <summary>
        /// LastValidatedBy and CcnLastValidatedBy are separate strings; nothing here fills one from
        /// the other.
        /// </summary>
        public string LastValidatedBy { get; set; }
        public string CcnLastValidatedBy { get; set; }
        public DateTime? CcnLastValidatedOn { get; set; }
        public string CcnNote { get; set; }
        public bool CcnPrimary { get; set; }
        public string CcnUpdatedBy { get; set; }
        /// <summary>
        /// Unlike CcnLastValidatedOn this is not nullable, so an unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime CcnUpdatedOn { get; set; }
        public string CcnValue { get; set; }
        public string CctId { get; set; }
        public string CntId { get; set; }
        public string CrwId { get; set; }
        public string NokId { get; set; }
        public string SourceAppId { get; set; }
        public bool CcnActive { get; set; }
        public string CcnId { get; set; }
        /// <summary>
        /// The nested type repeats CctId, which is assigned independently of the top-level CctId.
        /// </summary>
        public CrewCommunicationTypeDetails CrewCommunicationType { get; set; }
        public CountryDetails Country { get; set; }
    }

    public class CrewCommunicationTypeDetails
    {
        public string CctDescription { get; set; }
        public string CctId { get; set; }
    }
}
