/*
 * Holds one section row of a permit: keys, lock and delete flags, a sequence number,
 * MaxPermitCount, and EsdJsonData and EspHtml as raw strings that this type stores without
 * parsing.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselEPermit
{
    public class VesselEPermitSectionDetail
    {
        public string EsdId { get; set; }
        public string EphId { set; get; }
        public string EspId { set; get; }
        public string VesselId { set; get; }
        public string EsdJsonData { set; get; }
        public bool IsDeleted { set; get; }
        public bool EsdIsLocked { set; get; }
        /// <summary>
        /// Plain ints, so an unset EspSequenceNo and MaxPermitCount both read as 0.
        /// </summary>
        public int EspSequenceNo { set; get; }
        public string MlaIdSection { set; get; }
        public string SectionName { set; get; }
        public string EspHtml { set; get; }
        public string MlaIdNextStep { set; get; }
        public int MaxPermitCount { set; get; }
    }
}
