/*
 * Wage scale seniority types valued by position, from BandingSystem at 0 through Years at 15.
 */
namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Wage scale seniority type.
    /// </summary>
    public enum WageScaleSeniorityType
    {
        BandingSystem,
        WhenRankSelectedCalculatedOnShipsMaster,
        MappedVesselType,
        Calculated,
        Expanded,
        LastUpdated,
        Crew,
        Banding,
        /// <summary>
        /// Default is 8; an unset value of this type is BandingSystem, not Default.
        /// </summary>
        Default,
        RankSeniority,
        SeniorityBanding,
        ContractBasedSeniority,
        SeniorityRates,
        SeniorityBandings,
        SERContractBasedSeniority,
        Years
    }
}
