/*
 * Combines attribute fields, Eam mapping fields and Ear answer fields in one flat row. That covers
 * attribute name and answer type, active flags and sort order, the stored answer, and an
 * AnswerList of EnvmanAdditionalDetailsAnswerListResponse items.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class EnvironmentAdditionalDetailEventMappingResponse
    {
        public string SourceId { get; set; }
        public string SourceType { get; set; }
        public string VesselId { get; set; }
        public string EntId { get; set; }
        public string EadIdAttribute { get; set; }
        public string AttributeName { get; set; }
        public string AttributeDescription { get; set; }
        public string EamMappingId { get; set; }
        public string EalIdAnswerType { get; set; }
        public string AnswerTypeName { get; set; }
        public bool IsMandatory { get; set; }
        public string EarId { get; set; }
        /// <summary>
        /// The answer value is spread over four nullable fields, one per type (numeric, text, date,
        /// bit), and the unused ones may be null.
        /// </summary>
        public decimal? EarValueNumeric { get; set; }
        public string EarValueText { get; set; }
        public DateTime? EarValueDate { get; set; }
        public bool? EarValueBit { get; set; }
        public bool? EarDeleted { get; set; }
        /// <summary>
        /// Non-nullable int, so a missing count deserializes as 0.
        /// </summary>
        public int MappedEventCount { get; set; }
        public bool EamIsActive { get; set; }
        public bool EadIsActive { get; set; }
        public List<EvraTo.Framework.Common.DataServiceContracts.Custom.EnvironmentalManagement.EnvmanAdditionalDetailsAnswerListResponse> AnswerList { get; set; }
        public int EamSortNo { get; set; }
        public DateTime? EamCreatedDate { get; set; }
        public string EllId { get; set; }
    }
}
