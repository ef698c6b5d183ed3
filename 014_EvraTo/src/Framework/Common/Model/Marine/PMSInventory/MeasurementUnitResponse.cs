/*
 * Response describing one measurement unit: its id, description, short code and EquivalentMunId,
 * another unit id.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSInventory
{
    public class MeasurementUnitResponse
    {
        public string MunId { get; set; }

        public string Description { get; set; }

        public string ShortCode { get; set; }

        public string EquivalentMunId { get; set; }
    }
}
