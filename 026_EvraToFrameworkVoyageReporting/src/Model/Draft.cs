/*
 * Holds one described row of draft readings as unvalidated text; Mean is stored, not computed.
 */
namespace EvraTo.Framework.VoyageReporting.Model
{
    public class Draft
    {
        public string Description { get; set; }
        public string Fore { get; set; }
        public string Mid { get; set; }
        public string Aft { get; set; }
        public string Mean { get; set; }
    }
}
