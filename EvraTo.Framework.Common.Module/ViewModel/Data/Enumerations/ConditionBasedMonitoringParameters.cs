/*
 * Thirty-two monitoring parameter kinds, valued 0 (FuelOil) to 31 (CBM) by position.
 */
namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Condition based monitoring parameters.
    /// </summary>
    public enum ConditionBasedMonitoringParameters
    {
        FuelOil,
        LubeOil,
        Thermographic,
        Vibration,
        Analysis,
        Revolution,
        RunningHours,
        FuelBunkerOilBunkerTesting,
        LubeOilTesting,
        BilgeBallastAndTanks,
        LubeOilFiltersYML,
        MainEngine2Stroke,
        CorroborativeValues,
        UncorroborativeValues,
        Oil,
        Sludge,
        Bwt,
        ParameterAnalysis,
        ScrapedMetal,
        FuelOilParameters,
        /// <summary>
        /// Pairs such as FuelOil and FuelOilParameters, LubeOil and LubeOilParameters, or Oil and
        /// OilAnalysis are distinct members with distinct values.
        /// </summary>
        LubeOilParameters,
        ThermographicAnalysis,
        DefectInspection,
        VibrationCondition,
        OilCleannessAnalysis,
        OilConditionAnalysis,
        TableOfMethod,
        VDR_Overall,
        Temperature,
        Pressure,
        OilAnalysis,
        CBM
    }
}
