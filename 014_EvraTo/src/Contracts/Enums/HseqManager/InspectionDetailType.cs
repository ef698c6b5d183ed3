namespace EvraTo.Contracts.Enums.HseqManager
{
    /// <summary>
    /// Which inspection or finding list the superintendent dashboard asks for (due, overdue,
    /// never done, open ...). The dashboards send EnumsHelper.GetKeyValue of a member as the
    /// detail type id; no file names the ids, so the members carry no EnumValueData yet.
    /// </summary>
    public enum InspectionDetailType
    {
        All,
        DueInspection,
        Finding,
        Findings,
        Inspections,
        NeverDone,
        Open,
        OpenFinding,
        OpenInspection,
        Overdue,
        OverdueFinding,
        OverdueFindings,
        OverdueInspection,
        OverdueInspections,
        Vessel
    }
}
