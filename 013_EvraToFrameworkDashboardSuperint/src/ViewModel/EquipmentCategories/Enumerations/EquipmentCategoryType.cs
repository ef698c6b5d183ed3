namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.EquipmentCategories.Enumerations
{
    /// <summary>
    /// Specifies type of the equipment category.
    /// </summary>
    internal enum EquipmentCategoryType
    {
        /// <summary>
        /// Specifies Navigation equipment category.
        /// </summary>
        ICS,

        /// <summary>
        /// Specifies Bridge equipment category.
        /// </summary>
        SCS,

        /// <summary>
        /// Specifies Auxiliary equipment category.
        /// </summary>
        ECS,

        /// <summary>
        /// Specifies Main Engine equipment category.
        /// </summary>
        BCS
  }
}
