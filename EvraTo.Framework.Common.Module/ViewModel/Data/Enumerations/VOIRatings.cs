/*
 * Ratings valued by position across name groups: VoiZero 0, Level1 3, VOI1 6, Low 11, VeryCritical
 * 15, so numeric order mixes the groups.
 */
namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Voiratings.
    /// </summary>
    public enum VOIRatings
    {
        VoiZero,
        VoiOne,
        VoiTwo,
        Level1,
        Level2,
        Level3,
        VOI1,
        VOI2,
        VOI3,
        VOI4,
        VOI5,
        Low,
        Medium,
        High,
        Critical,
        VeryCritical
    }
}
