using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager
{
    /// <summary>
    /// A customer of the fleet performance dashboard and whether it is a key customer; IsDirty
    /// marks the rows the key customer maintainer changed.
    /// </summary>
    public class CustomersOverviewDetails
    {
        public bool? IsKeyCustomer { get; set; }
        public string CustomerId { get; set; }

        [JsonIgnore]
        public bool IsDirty { get; set; }
    }
}
