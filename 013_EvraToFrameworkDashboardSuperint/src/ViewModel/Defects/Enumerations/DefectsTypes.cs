namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Defects.Enumerations
{
    /// <summary>
    /// Specifies type of the defect.
    /// </summary>
    internal enum DefectsTypes
    {
        /// <summary>
        /// Specifies over due defect.
        /// </summary>
        OverdueDefects,

        /// <summary>
        /// Specifies in due 30 days defect.
        /// </summary>
        DueIn30DaysDefects,

        /// <summary>
        /// Specifies defects which is pending for closure.
        /// </summary>
        PendingClosureDefects,

        /// <summary>
        /// Specifies re-scheduled defect.
        /// </summary>
        RescheduledDefects,

        /// <summary>
        /// Specifies new defect.
        /// </summary>
        NewDefects,
  }
}
