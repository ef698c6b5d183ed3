/*
 * A causation record keyed by vessel, source type, source and IadId, plus the request that selects
 * such records by the same first three keys.
 */
namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class MarineCausationDetail
    {
        public string MdcId {  get; set; }
        public string VesId {  get; set; }
        public string VlkIdSourceType {  get; set; }
        public string SourceId {  get; set; }
        public string IadId {  get; set; }
        /// <summary>
        /// BitValue is nullable, so a record can hold true, false or no answer at all.
        /// </summary>
        public bool? BitValue {  get; set; }
        public string Comments {  get; set; }
        public bool IsDeleted {  get; set; }
        /// <summary>
        /// LongDescription and LookupCode sit beside the ids.
        /// </summary>
        public string LongDescription {  get; set; }
        public string LookupCode {  get; set; }
    }

    public class MarineCausationDetailRequest
    {
        public string VesId { get; set; }
        public string VlkIdSourceType { get; set; }
        public string SourceId { get; set; }
    }
}
