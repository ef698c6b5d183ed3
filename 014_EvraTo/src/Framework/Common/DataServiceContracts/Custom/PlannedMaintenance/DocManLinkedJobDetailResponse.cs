/*
 * One job linked to a document, with its vessel, DatId, job identity and type, interval settings
 * and short name. It also carries the mapped component count, the JSA, certification and tools
 * requirement flags, system area and indication type.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    public class DocManLinkedJobDetailResponse
    {
        public string VesName { get; set; }
        public string VesId { get; set; }

        public string DatId { get; set; }
        public string PjbId { get; set; }
        public string PjbName { get; set; }
        public string JobType { get; set; }

        public string JobIntervalType { get; set; }
        public string JobIntervalTypeId { get; set; }
        public string PjiId { get; set; }

        /// <summary>
        /// Non-nullable, so it defaults to false when the source gives no value.
        /// </summary>
        public bool IsCalendar { get; set; }

        /// <summary>
        /// The interval value and its upper bound below are strings, so they pass through without
        /// numeric parsing or range checks.
        /// </summary>
        public string PjvIntervalValue { get; set; }

        public string PjvIntervalToValue { get; set; }

        public string PjiShortName { get; set; }

        /// <summary>
        /// Non-nullable int; a missing count deserializes as 0.
        /// </summary>
        public int MappedComponentCount { get; set; }

        public bool JsaRequired { get; set; }

        public string SystemArea { get; set; }
        public string IndicationTypeId { get; set; }

        public bool CertificationAndTrainingRequired { get; set; }
        public bool ToolsAndJigsRequired { get; set; }
    }
}
