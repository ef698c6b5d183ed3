namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// LocationType
    /// </summary>
    public enum LocationTypeEnum
    {
        /// <summary>
        /// Unknown
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// OnShore_InTransit
        /// </summary>
        OnShoreInTransit = 1,

        /// <summary>
        /// OnShore_SolmeLixOffice
        /// </summary>
        OnShoreSolmeLixOffice = 2,

        /// <summary>
        /// OnShore_Others
        /// </summary>
        OnShoreOther = 3,

        /// <summary>
        /// Vessel
        /// </summary>
        Vessel = 4
    }
}
