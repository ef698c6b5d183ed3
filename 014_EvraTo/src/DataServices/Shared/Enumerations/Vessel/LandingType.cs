/*
 * Lists the two landing types: OrderLanding is value 0 and so the default, and Manual is 1.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Landing Type.
    /// </summary>
    public enum LandingType
    {
        [EnumValueData(Name = "Order Landing", KeyValue = "OrderLanding")]
        OrderLanding,

        [EnumValueData(Name = "Manual", KeyValue = "Manual")]
        Manual
    }
}
