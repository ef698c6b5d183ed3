/*
 * Describes one fleet maintainer entry linking a fleet and its description to a message id and
 * message text.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class FleetMaintainerDetails
    {
        public string FMPId { get; set; }
        public string FleetId { get; set; }
        public string FltDesc { get; set; }
        public string FMMId { get; set; }
        public string FMMMsg { get; set; }
    }
}
