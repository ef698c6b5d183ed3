namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The MO task assignment type (sent by member name).
    /// </summary>
    public enum CRWMOTaskAssignmentType
    {
    }
}
