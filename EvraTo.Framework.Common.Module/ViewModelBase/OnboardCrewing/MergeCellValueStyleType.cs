using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase.OnboardCrewing
{
    /// <summary>
    /// How a merged grid cell is drawn. The single flags are what the merge-cell style selectors
    /// test (read-only, font weight, wrapping, trimming); the named cell styles combine them for a
    /// column (crew name bold and wrapped, rank semi-bold and wrapped, nationality trimmed) with a
    /// flag of their own for the layout they name.
    /// </summary>
    [Flags]
    public enum MergeCellValueStyleType
    {
        None = 0,

        #region Flags

        ReadOnly = 1,
        ReadOnlyCell = 1 << 1,
        BoldFont = 1 << 2,
        SemiBoldFont = 1 << 3,
        WrapText = 1 << 4,
        Wrap = 1 << 5,
        TrimmingText = 1 << 6,
        EllipsesOnTrimming = 1 << 7,

        #endregion

        #region Cell styles

        CrewName = ReadOnlyCell | BoldFont | Wrap,
        CrewRank = ReadOnlyCell | SemiBoldFont | Wrap,
        Nationality = ReadOnlyCell | TrimmingText,

        Center = CrewName | 1 << 8,
        CenterGreyBackground = CrewRank | 1 << 9,
        CenterGreenBackground = Nationality | 1 << 10,

        Border_Left_And_Right = CrewName | 1 << 11,
        Border_Left_And_Center = CrewRank | 1 << 12,
        Border_Left = Nationality | 1 << 13,

        GridCellCrewName = CrewName | 1 << 14,
        GridCellRank = CrewRank | 1 << 15,
        GridCellNationality = Nationality | 1 << 16,

        MergedCellValueExcludedOpacity = CrewName | 1 << 17,
        MergedCellValueExcluded = CrewRank | 1 << 18,
        MergedCellValue = Nationality | 1 << 19,

        #endregion
    }
}
