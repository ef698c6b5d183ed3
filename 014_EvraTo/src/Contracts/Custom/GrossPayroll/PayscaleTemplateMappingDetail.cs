/*
 * Links one pay scale item to a template by id, with the item's name and a cancellation flag that
 * defaults to false.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayscaleTemplateMappingDetail
    {
        public string PayscaleTemplateMappingId { get; set; }
        public string PayscaleTemplateId { get; set; }
        public string PayScaleItemId { get; set; }
        public string PayScaleItemName { get; set; }
        public bool IsCancelled { get; set; }
    }
}
