/*
 * Sea passage ID and position ID that select a change-in-destination record.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetChangeInDestinationRequest
    {
        public string SeaPassageId { get; set; }
        public string PosId { get; set; }

    }
}
