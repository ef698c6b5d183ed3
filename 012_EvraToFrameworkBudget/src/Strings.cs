namespace EvraTo.Framework.Budget
{
    /// <summary>
    /// The module's display texts that the seniority maintainer names by key (the resource file
    /// was not shipped; the texts are those its sibling maintainers show).
    /// </summary>
    public static class Strings
    {
        public const string SeniorityStartItemsViewModel_Title = "Side List";
        public const string DesignTime_SeniorityStartItemsViewModel_Title = "Side List";
        public const string Message_MenuNavigationBlock_Message_Info = "Are you sure you want to navigate away from the tab?\nYou will lose any unsaved data";
        public const string FixedCostSummaryItemsViewModel_SaveChanges_Success = "Changes saved successfully.";
        public const string CommonErrorMessage_problem_saving_changes = "There is some problem saving your changes. Please try again later.";
        public const string CommonErrorMessage_problem_saving_changes_problem_with_data = "There is some problem saving your changes. Please correct data and try again later.";
        public const string BudgetCategoryLookup_Enum_Rank = "Rank";
        public const string ActionMenuItem_AddButton_Label = "Add";
        public const string CommonActions_Add_Label = "Add";
        public const string GTMenuItem_Edit_Label = "Edit";
        public const string StartItemsViewModel_Clone_Label = "Clone";
    }
}
