/*
 * Search filter for the port list; Active and HasAlerts are nullable bools, so each can be true,
 * false or null.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class PortListFilter
    {
        public string CountryCode { get; set; }
        public string PortName { get; set; }
        public bool? Active { get; set; }
        public string UNLocode { get; set; }
        public bool? HasAlerts { get; set; }
        public string PlaIdLocationType { get; set; }
    }
}
