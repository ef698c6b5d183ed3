/*
 * Holds one described row of fuel figures, one string per fuel column, with no parsing, validation
 * or totals.
 */
namespace EvraTo.Framework.VoyageReporting.Model
{
    public class FuelConsumption
    {
        public string Description { get; set; }
        public string FO { get; set; }
        public string LSFO { get; set; }
        public string GO { get; set; }
        public string DO { get; set; }
        public string LNG { get; set; }

    }
}
