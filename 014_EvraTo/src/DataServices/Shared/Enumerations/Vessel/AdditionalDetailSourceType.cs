/*
 * Names four additional-detail sources, each with the same upper-case string as its Name and its
 * KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum AdditionalDetailSourceType
    {
        /// <summary>
        /// Only this member's C# name, EnvManOilHeader, differs from its key ENVMAN_OILHEADER; the
        /// other three use their key as their name.
        /// </summary>
        [EnumValueData(Name = "ENVMAN_OILHEADER", KeyValue = "ENVMAN_OILHEADER")]
        EnvManOilHeader,

        [EnumValueData(Name = "ENVMAN_GARBRECORDS", KeyValue = "ENVMAN_GARBRECORDS")]
        ENVMAN_GARBRECORDS,

        [EnumValueData(Name = "ENVMAN_OZONRECORDS", KeyValue = "ENVMAN_OZONRECORDS")]
        ENVMAN_OZONRECORDS,

        [EnumValueData(Name = "ENVMAN_SEWAGERECORDS", KeyValue = "ENVMAN_SEWAGERECORDS")]
        ENVMAN_SEWAGERECORDS,
    }
}
