/*
 * Plain data holder for one database entry: database name and id, vessel name and id, and a
 * version string, all as strings, with no logic.
 */
using System.Xml.Serialization;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class SQLDatabaseContract
    {
        public string DatabaseName { get; set; }
        public string DatabaseId { get; set; }
        public string VesselName { get; set; }
        public string VesselId { get; set; }
        public string SSVersion { get; set; }
    }
}
