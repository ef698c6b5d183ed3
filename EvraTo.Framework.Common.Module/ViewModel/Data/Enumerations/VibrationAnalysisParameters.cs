/*
 * Vibration parameters valued by position: VibrationPredTrend 0, Acceleration, Displacement,
 * Velocity 1 to 3, then horizontal and vertical variants 4 to 9.
 */
namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Vibration analysis parameters.
    /// </summary>
    public enum VibrationAnalysisParameters
    {
        VibrationPredTrend,
        Acceleration,
        Displacement,
        Velocity,
        HorizontalAcceleration,
        HorizontalVelocity,
        HorizontalDisplacement,
        VerticalAcceleration,
        VerticalDisplacement,
        VerticalVelocity
    }
}
