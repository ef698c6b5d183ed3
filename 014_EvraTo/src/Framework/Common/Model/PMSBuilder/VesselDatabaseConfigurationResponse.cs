/*
 * Holds one named configuration entry with its id and its value as text.
 */
namespace EvraTo.Framework.Common.Model.PMSBuilder
{
    public class VesselDatabaseConfigurationResponse
    {
        public string ConfigurationId { get; set; }
        public string ConfigurationName { get; set; }
        public string ConfigurationValue { get; set; }


    }
}
