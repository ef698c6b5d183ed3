/*
 * Lists one drill with its name, whole-number hours, history id and optional reference number.
 * DrillHours reads 0 when unset.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkAndRestHours
{
    public class WorkAndRestDrillResponse
    {
        public string DrillId { get; set; }
        public string DrillName { get; set; }
        public int DrillHours { get; set; }
        public string DrillHistoryId { get; set; }
        public int? DrillRefNo { get; set; }
    }
}
