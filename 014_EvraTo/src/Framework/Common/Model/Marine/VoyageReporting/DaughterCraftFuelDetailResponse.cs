/*
 * One fuel line with an id, a name and a nullable quantity.
 */
namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class DaughterCraftFuelDetailResponse
    {
        public string FuelId { get; set; }

        public string FuelName { get; set; }

        public decimal? Value { get; set; }

        /// <summary>
        /// Same name as the key on DaughterCraftLaunchReturnLogResponse, whose FuelDetails list
        /// holds rows of this type.
        /// </summary>
        public string PdlId { get; set; }
    }
}
