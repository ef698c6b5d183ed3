/*
 * One dangerous-goods entry: DglId, classification, description and DglParentId, all plain
 * strings.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    public class DangerousGoodsType
    {
        public string DglId { get; set; }
        public string DglClassification { get; set; }
        public string DglDescription { get; set; }
        public string DglParentId { get; set; }
    }
}
