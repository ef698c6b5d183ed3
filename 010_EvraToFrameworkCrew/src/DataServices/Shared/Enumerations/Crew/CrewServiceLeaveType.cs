namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The leave type of a crew member's employment (CrewEmploymentDetail.LeaveType); Vacation (2)
    /// puts the crew in the leave management process.
    /// </summary>
    public enum CrewServiceLeaveType
    {
        Vacation = 2
    }
}
