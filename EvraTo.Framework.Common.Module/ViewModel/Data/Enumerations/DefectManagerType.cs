namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The defect counts of a vessel's defect manager tiles and chart slices.
    /// </summary>
    public enum DefectManagerType
    {
        Total,
        Open,
        Due,
        Overdue,
        NewDefect,
        PendingApproval,
        OffHire,
        DueInSevenDays,
        DueInThirtyDays,
        DueInSixtyDays,
        DueInNinetyDays,
        RaisedEntriesDue7ChartSlice,
        RaisedEntriesDue30ChartSlice,
        RaisedEntriesDue60ChartSlice,
        RaisedEntriesDue90ChartSlice
    }
}
