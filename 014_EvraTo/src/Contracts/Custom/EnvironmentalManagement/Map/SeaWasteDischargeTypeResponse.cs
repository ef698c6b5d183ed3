/*
 * Describes one sea waste discharge type joined with its group and its sea rule region. It gives
 * titles, descriptions, the group icon source and the region colour.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.Map
{
    public class SeaWasteDischargeTypeResponse
    {
        public string SeaWasteDischargeTypeId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public bool IsDeleted { get; set; }
        public string DischargeTypeGroupId { get; set; }
        public string GroupName { get; set; }
        public string GroupDescription { get; set; }
        public string GroupIconFigureSource { get; set; }
        /// <summary>
        /// IsDistanceFromShoreItem is a flag carried beside the nullable DischargeDistanceFrom and
        /// DischargeDistanceTo decimals. DischargeDistanceToFormatted carries the To value as a
        /// string.
        /// </summary>
        public bool IsDistanceFromShoreItem { get; set; }
        public decimal? DischargeDistanceFrom { get; set; }
        public decimal? DischargeDistanceTo { get; set; }
        public string SeaRuleRegionId { get; set; }
        public string SeaRuleRegionDescription { get; set; }
        public string SeaRuleRegionShortCode { get; set; }
        public string SeaRuleRegionColor { get; set; }
        public string DischargeDistanceToFormatted { get; set; }
    }
}
