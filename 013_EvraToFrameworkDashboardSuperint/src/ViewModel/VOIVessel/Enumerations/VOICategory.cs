namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.VOIVessel.Enumerations
{
    /// <summary>
    /// Specifies type of the Vessel.
    /// </summary>
    internal enum VOICategory
    {
        /// <summary>
        /// Specifies VOI1 Vessel category
        /// </summary>
        VOI1,

        /// <summary>
        /// Specifies VOI2 Vessel category
        /// </summary>
        VOI2,

        /// <summary>
        /// Specifies VOI3 Vessel category
        /// </summary>
        VOI3,

        /// <summary>
        /// Specifies VOI4 Vessel category
        /// </summary>
        VOI4,

        /// <summary>
        /// Specifies VOI5 Vessel category
        /// </summary>
        VOI5
    }
}
