namespace EvraTo.Framework.AccountMaintenance
{
    /// <summary>
    /// The wording of the chart of accounts screens' headers and menu items.
    /// </summary>
    public static class WordingLocalisation
    {
        public const string Basic_Add = "Add";

        public const string Basic_Edit = "Edit";

        public const string Basic_Account_Library = "Account Library";

        public const string Account_ChartDescriptions = "Chart Descriptions";
    }
}
