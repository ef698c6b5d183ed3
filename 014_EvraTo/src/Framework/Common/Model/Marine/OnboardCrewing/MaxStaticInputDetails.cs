/*
 * Maximum overtime hours and travel days, either of which may be null.
 */
namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class MaxStaticInputDetails
    {
        public int? MaxOverTimeHrs { get; set; }
        public int? MaxTravelDays { get; set; }
    }
}
