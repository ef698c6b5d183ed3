/*
 * Two catalog sources: the first keyed by an opaque code, and MarketPlace keyed by its own name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum CatalogSource
    {
        [EnumValueData(Name = "Belvito", KeyValue = "GLAS00000321")]
        Belvito,
        [EnumValueData(Name = "Market Place", KeyValue = "MarketPlace")]
        MarketPlace
    }
}
