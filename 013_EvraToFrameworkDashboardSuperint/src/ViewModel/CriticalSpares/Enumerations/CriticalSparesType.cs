namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.CriticalSpares.Enumerations
{
    /// <summary>
    /// Specifies type of the critical spare.
    /// </summary>
    internal enum CriticalSparesType
    {
        /// <summary>
        /// Specifies all critical spare.
        /// </summary>
        AllCriticalSpares,

        /// <summary>
        /// Specifies minimum critical spare.
        /// </summary>
        TechnicalMinCritical,

        /// <summary>
        /// Specifies ordered spare
        /// </summary>
        TotalOrderedSpares,

        /// <summary>
        /// Specifies not ordered spare.
        /// </summary>
        TotelveVanrderedSpares
  }
}
