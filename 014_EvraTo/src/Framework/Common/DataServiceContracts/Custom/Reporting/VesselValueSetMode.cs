/*
 * Holds a value set mode as a pair of strings: its id and its description.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Reporting
{
    public class VesselValueSetMode
    {
        public string Description { get; set; }
        public string PvmId { get; set; }
    }
}
