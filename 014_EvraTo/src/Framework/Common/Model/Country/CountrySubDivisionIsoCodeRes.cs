/*
 * One subdivision result pairing an ID with its region name and code.
 */
namespace EvraTo.Framework.Common.Model.Country
{
    public class CountrySubDivisionIsoCodeRes
    {
        public string SdcId { get; set; }
        public string RegionName { get; set; }
        public string Code { get; set; }
    }
}
