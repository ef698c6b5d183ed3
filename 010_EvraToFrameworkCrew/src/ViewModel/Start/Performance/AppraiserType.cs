/*
 * Two appraiser kinds, Vessel as 0 and Superintendent as 1.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    public enum AppraiserType
    {
        Vessel = 0,

        Superintendent = 1,
    }
}
