/*
 * One named payscale item with a nullable decimal value.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewWagePayscaleItemDetailsResponse
    {
        public string PayscaleItemName { get; set; }
        public decimal? PayscaleItemValue { get; set; }
    }
}
