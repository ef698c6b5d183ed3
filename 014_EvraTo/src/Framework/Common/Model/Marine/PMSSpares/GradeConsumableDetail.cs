/*
 * Links a spare, given by VivId and PartName, to a GrdId (the property name also used by
 * ConsumableGradeDetail), plus MunId and MunDesc.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSSpares
{
    public class GradeConsumableDetail
    {
        public string VivId { get; set; }
        public string PartName { get; set; }
        public string GrdId { get; set; }
        public string MunId { get; set; }
        public string MunDesc { get; set; }
    }
}
