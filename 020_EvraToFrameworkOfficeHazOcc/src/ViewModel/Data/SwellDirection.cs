/*
 * Lists nine swell directions with values 0 to 8, each tagged with a Name equal to its value plus
 * one and a numeric-text KeyValue. KeyValue is not unique: "0" appears on Stern, Starquarter, Port
 * and NoInfo, and "180" on Starboard, PortBow and Ahead. A KeyValue alone therefore does not
 * identify a member, while Name does.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Data
{
    public enum SwellDirection
    {
        /// <summary>
        /// "1","0"
        /// </summary>
        [EnumValueData(Name = "1", KeyValue = "0")]
        Stern = 0,

        /// <summary>
        /// "2","90"
        /// </summary>
        [EnumValueData(Name = "2", KeyValue = "90")]
        PortQuarter = 1,

        /// <summary>
        /// "3","0"
        /// </summary>
        [EnumValueData(Name = "3", KeyValue = "0")]
        Starquarter = 2,

        /// <summary>
        /// "4","0"
        /// </summary>
        [EnumValueData(Name = "4", KeyValue = "0")]
        Port = 3,

        /// <summary>
        /// "5","180"
        /// </summary>
        [EnumValueData(Name = "5", KeyValue = "180")]
        Starboard = 4,

        /// <summary>
        /// "6","180"
        /// </summary>
        [EnumValueData(Name = "6", KeyValue = "180")]
        PortBow = 5,

        /// <summary>
        /// "7","270"
        /// </summary>
        [EnumValueData(Name = "7", KeyValue = "270")]
        Starbow = 6,

        /// <summary>
        /// "8","180"
        /// </summary>
        [EnumValueData(Name = "8", KeyValue = "180")]
        Ahead = 7,

        /// <summary>
        /// "9","0"
        /// </summary>
        [EnumValueData(Name = "9", KeyValue = "0")]
        NoInfo = 8
    }
}
