namespace EvraTo.Framework.AccountMaintenance.Model {
    /// <summary>
    /// Auxiliary vessel types
    /// </summary>
    public enum AuxiliaryVesselTypes {
        /// <summary>
        /// General 1 auxilary
        /// </summary>
        General1,

        /// <summary>
        /// General 3 auxilary
        /// </summary>
        General3,

        /// <summary>
        /// Seasonal auxilary
        /// </summary>
        Seasonal,
    }
}
