/*
 * Lists environment document categories whose Name and KeyValue are the same string.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EnvironmentDocumentCategory
    {
        /// <summary>
        /// The key here is "ENVMAN_GARBRECORDS", not the member identifier, so ToString() on this
        /// member gives a different string from its key.
        /// </summary>
        [EnumValueData(Name = "ENVMAN_GARBRECORDS", KeyValue = "ENVMAN_GARBRECORDS")]
        ENVMAN_GARBAGERECORDS=0,

        [EnumValueData(Name = "ENVMAN_SEWAGERECORDS", KeyValue = "ENVMAN_SEWAGERECORDS")]
        ENVMAN_SEWAGERECORDS=1,

        [EnumValueData(Name = "ENVMAN_OILHEADER", KeyValue = "ENVMAN_OILHEADER")]
        ENVMAN_OILHEADER=2,

        [EnumValueData(Name = "ENVMAN_OZONRECORDS", KeyValue = "ENVMAN_OZONRECORDS")]
        ENVMAN_OZONRECORDS=3,
    }
}
