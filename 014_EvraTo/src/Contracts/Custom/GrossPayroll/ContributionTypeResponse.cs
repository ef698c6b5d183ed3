/*
 * Names a pay scale item and its attribute, given both as the int PayScalePayAttribute and the
 * string PayscaleAttributeType.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ContributionTypeResponse
    {
        public string PayScaleItemId { get; set; }

        public string PayScaleItemName { get; set; }

        public int PayScalePayAttribute { get; set; }

        public string PayscaleAttributeType { get; set; }
    }

}
