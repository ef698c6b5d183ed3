/*
 * Lists the states a pencilled crew assignment response can take.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public enum CrewPencilledAssignmentResponseType
    {
        Accept,
        Reject,
        AwaitingResponse,
        Cancelled,
        ReadBySeafarer
    }
}
