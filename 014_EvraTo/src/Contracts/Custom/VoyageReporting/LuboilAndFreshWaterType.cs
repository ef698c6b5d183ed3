/*
 * Two nullable flags that say whether lube oil and fresh water types are required.
 */
namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class LuboilAndFreshWaterType
    {
        public bool? IsLuboilTypeRequired { get; set; }
        public bool? IsFreshWaterTypeRequired { get; set; }
    }
}
