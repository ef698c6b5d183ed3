using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase.OnboardCrewing
{
    /// <summary>
    /// How a merged grid cell is drawn; the style selectors test the flags, so a cell may carry
    /// several (e.g. read-only, bold and wrapped).
    /// </summary>
    [Flags]
    public enum MergeCellValueStyleType
    {
        None = 0,
        ReadOnly = 1 << 0,
        ReadOnlyCell = 1 << 1,
        BoldFont = 1 << 2,
        SemiBoldFont = 1 << 3,
        WrapText = 1 << 4,
        Wrap = 1 << 5,
        TrimmingText = 1 << 6,
        EllipsesOnTrimming = 1 << 7,
        Center = 1 << 8,
        CenterGreyBackground = 1 << 9,
        CenterGreenBackground = 1 << 10,
        Border_Left = 1 << 11,
        Border_Left_And_Right = 1 << 12,
        Border_Left_And_Center = 1 << 13,
        CrewName = 1 << 14,
        CrewRank = 1 << 15,
        Nationality = 1 << 16,
        GridCellCrewName = 1 << 17,
        GridCellRank = 1 << 18,
        GridCellNationality = 1 << 19,
        MergedCellValue = 1 << 20,
        MergedCellValueExcluded = 1 << 21,
        MergedCellValueExcludedOpacity = 1 << 22,
    }
}
