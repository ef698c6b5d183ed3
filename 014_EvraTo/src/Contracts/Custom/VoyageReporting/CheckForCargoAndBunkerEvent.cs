/*
 * Names a position and says, with two nullable flags, whether cargo and bunker details should be
 * checked.
 */
namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class CheckForCargoAndBunkerEvent
    {
        public string PositionListId { get; set; }

        public bool? CheckCargoDetailRequired { get; set; }

        public bool? CheckBunkerDetailRequired { get; set; }
    }
}
