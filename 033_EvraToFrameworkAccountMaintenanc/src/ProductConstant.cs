/*
 * Declares string constants that serve as parameter keys and action names passed between report
 * definition dialogs, along with fixed English texts for those dialogs. Each key's value equals
 * its member name, so passing the literal string or the constant reaches the same dictionary
 * entry. ProductResource splits the texts into UserInterface, for captions and commands, and
 * Messages, for validation and outcome messages.
 */
namespace EvraTo.Framework.AccountMaintenance
{
    /// <summary>
    /// The keys of the parameters the report definition dialogs hand each other (the names their
    /// callers use).
    /// </summary>
    public static class ProductConstant
    {
        /// <summary>
        /// Each const value is compiled into every assembly that uses it, so changing a string here
        /// requires rebuilding those callers too.
        /// </summary>
        public const string Action = "Action";
        public const string Add = "Add";
        public const string ChartName = "ChartName";
        public const string ChartType = "ChartType";
        public const string ChhCoyType = "ChhCoyType";
        public const string Edit = "Edit";
        public const string IsAddLevel = "IsAddLevel";
        public const string IsAddTotal = "IsAddTotal";
        public const string MasterChartHeaderId = "MasterChartHeaderId";
        public const string ParentNavigationIdKey = "ParentNavigationIdKey";
        public const string ReportList = "ReportList";
        public const string SelectedAccountDetail = "SelectedAccountDetail";
        public const string SelectedReport = "SelectedReport";
        public const string SelectedReportDefinitionType = "SelectedReportDefinitionType";
        public const string View = "View";
    }

    /// <summary>
    /// The texts of the report definition dialogs.
    /// </summary>
    public static class ProductResource
    {
        /// <summary>
        /// Captions and command texts, stored as fixed English strings rather than loaded from
        /// resources, so the current culture never changes them.
        /// </summary>
        public static class UserInterface
        {
            public const string AddReportDefinitionM = "Add report definition";
            public const string AddTotalM = "Add total";
            public const string EditM = "Edit";
            public const string EditReportDefinitionM = "Edit report definition";
            public const string MoveDown = "Move down";
            public const string MoveUp = "Move up";
            public const string No = "No";
            public const string RemoveM = "Remove";
            public const string SelectedAccountNeedsToBeAddedToReportDefinitionM1 = "Selected account needs to be added to report definition";
            public const string ViewReportDefinition = "View report definition";
            public const string Yes = "Yes";
        }

        /// <summary>
        /// Validation and result messages; each is a full sentence ending in a full stop, unlike
        /// the captions above.
        /// </summary>
        public static class Messages
        {
            public const string AccountLinesExportedSuccessfully = "Account lines exported successfully.";
            public const string PleaseSelectReportDefinitionType = "Please select report definition type.";
            public const string ReportDefinitionNameIsMandatory = "Report definition name is mandatory.";
            public const string ReportDefinitionSavedSuccessfully = "Report definition saved successfully.";
            public const string ReportTypeIsMandatory = "Report type is mandatory.";
            public const string ReportWithSameNameAndTypeExists = "Report with same name and type exists.";
            public const string SelectedAccountsAlreadyExistInCurrentDefinition = "Selected accounts already exist in current definition.";
            public const string SelectingNewReportTypeWillClearCurrentAccountLineM = "Selecting new report type will clear current account line.";
            public const string UnableToSaveReportDefinition = "Unable to save report definition.";
        }
    }
}
