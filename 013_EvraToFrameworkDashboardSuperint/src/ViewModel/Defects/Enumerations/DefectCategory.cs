namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Defects.Enumerations
{
    /// <summary>
    /// Specifies type of the defect category.
    /// </summary>
    internal enum DefectCategory
    {
        /// <summary>
        /// Specifies defect.
        /// </summary>
        Defects,

        /// <summary>
        /// Specifies critical defect.
        /// </summary>
        CriticalDefects,

        /// <summary>
        /// Specifies awaiting defect.
        /// </summary>
        CocAwaitingDefects,

        /// <summary>
        /// Specifies below 4 VOI defects.
        /// </summary>
        Below4VOIDefects,

        /// <summary>
        /// Specifies coc approved defects.
        /// </summary>
        CocApprovedDefects,

        /// <summary>
        /// Awaiting flag defect.
        /// </summary>
        AwaitingFlagDefects,

        /// <summary>
        /// Issued flag defect.
        /// </summary>
        FlagIssuedDefects
  }
}
