/*
 * Describes one port with its description, its country id and two nullable flags for an added
 * alert and a mapped service.
 */
namespace EvraTo.Framework.Common.Model.Port
{
    public class PortDetailsResponse
    {
        public string PortId { get; set; }
        public string PortDescription { get; set; }
        public string CntId { get; set; }
        public bool? PortAlertAdded { get; set; }
        public bool? PortServiceMapped { get; set; }
    }
}
