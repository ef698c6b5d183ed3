/*
 * Lists four position-list event states with no attributes, so only their member names and their
 * integers 0 to 3 identify them.
 */
namespace EvraTo.DataServices.Shared.Enumerations.PositionList
{
    public enum PositionListEventStatus
    {
        VoyageArrived,
        BerthArrived,
        BerthDeparted,
        VoyageDeparted
    }
}
