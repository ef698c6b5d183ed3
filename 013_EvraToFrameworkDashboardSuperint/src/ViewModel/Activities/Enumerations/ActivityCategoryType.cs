namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Enumerations
{
    /// <summary>
    /// Specifies type of the activity category.
    /// </summary>
    internal enum ActivityCategoryType
    {
        /// <summary>
        /// Overdue
        /// </summary>
        Overdue,

        /// <summary>
        /// Rescheduled
        /// </summary>
        Rescheduled,

        /// <summary>
        /// PendingApproval activity type.
        /// </summary>
        PendingApproval,

        /// <summary>
        /// INYLV activity type.
        /// </summary>
        NeverDone,

        /// <summary>
        /// Due in next 10 days
        /// </summary>
        Due,

        /// <summary>
        /// Calendar
        /// </summary>
        Calendar
  }
}
