/*
 * Describes one unit of measure with its description, its classification and a nullable
 * shipyard-use flag.
 */
namespace EvraTo.Framework.Common.Model.Port
{
    public class UnitOfMeasureResponse
    {
        public string UomId { get; set; }
        public string UomDesc { get; set; }
        public string UomClassification { get; set; }
        public bool? UomUseForShipYard { get; set; }
    }
}
