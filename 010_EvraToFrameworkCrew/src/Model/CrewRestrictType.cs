namespace EvraTo.Framework.Crew.Model
{
    /// <summary>
    /// What a crew member's planning restriction (CpdPlanRestrictType) covers: open, planning by
    /// cell and grade, or the bio data itself.
    /// </summary>
    public enum CrewRestrictType
    {
        Open,
        CellAndGrade,
        BioData
    }
}
