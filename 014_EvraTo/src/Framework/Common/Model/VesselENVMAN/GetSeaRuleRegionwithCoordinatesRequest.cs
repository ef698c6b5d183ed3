/*
 * Filters sea rule regions by an optional active state and a map region type, with a set-wise
 * fetch flag.
 */
namespace EvraTo.Framework.Common.Model.VesselENVMAN
{
    public class GetSeaRuleRegionwithCoordinatesRequest
    {
        public bool? IsActive { get; set; }

        public bool IsFetchSetWise { get; set; }

        public string MapRegionType { get; set; }
    }
}
