namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The MO appraisal due or overdue detail type (sent by its number).
    /// </summary>
    public enum CRWMOAppraisalDueOverDueType
    {
    }
}
