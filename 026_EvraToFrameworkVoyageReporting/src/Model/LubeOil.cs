/*
 * Holds a described pair of Consumption and ROB values as strings.
 */
namespace EvraTo.Framework.VoyageReporting.Model
{
    public class LubeOil
    {
        public string Description { get; set; }
        public string Consumption { get; set; }
        public string ROB { get; set; }

    }
}
