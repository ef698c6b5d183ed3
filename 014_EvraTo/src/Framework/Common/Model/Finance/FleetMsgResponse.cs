/*
 * Returns a fleet message id and its text.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class FleetMsgResponse
    {
        public string FMMId { get; set; }
        public string FMMMessage { get; set; }
    }
}
