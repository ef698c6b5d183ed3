/*
 * Holds a described capacity, ROB and free-capacity row as strings; nothing calculates free
 * capacity.
 */
namespace EvraTo.Framework.VoyageReporting.Model
{
    public class WasteAndOil
    {
        public string Description { get; set; }
        public string Capacity { get; set; }
        public string ROB { get; set; }
        public string FreeCapacity { get; set; }


    }
}
