/*
 * Lists the package types In, Out, Report and Master. The first two show display Names shorter
 * than their member names.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    public enum PackageType
    {
        [EnumValueData(Name = "In", KeyValue = "1")]
        PackageIn,

        [EnumValueData(Name = "Out", KeyValue = "2")]
        PackageOut,
        [EnumValueData(Name = "Report", KeyValue = "2")]
        Report,
        [EnumValueData(Name = "Master", KeyValue = "3")]
        Master
    }
}
