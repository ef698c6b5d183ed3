/*
 * Plain holder with a single string property, Provider.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetAvailableIHMVesselListPagedRequest
    {
        public string Provider { get; set; }
    }
}
