/*
 * Holds one type with figures for 24, 48 and 120 hour windows, all kept as strings.
 */
namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    public class ReplicationInfo
    {
        public string Type { get; set; }
        public string In24Hrs { get; set; }
        public string In48Hrs { get; set; }
        public string In120Hrs { get; set; }
    }
}
