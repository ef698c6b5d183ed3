/*
 * One vessel attribute value by VlkId, holding both a vessel-specific and a global value, plus a
 * nullable BitValue.
 */
namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class VesselAttributeSpecificValue
    {
        public string VlkId { get; set; }
        public string Description { get; set; }
        public string VesselSpecificValue { get; set; }
        public string GlobalValue { get; set; }
        public bool? BitValue { get; set; }
    }
}
