/*
 * Lists port operation kinds. Each key is the decimal text of the member's own implicit value,
 * from UnloadingPort 0 to Other 3, so reordering members breaks that match.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum PortOperationType
    {

        [EnumValueData(Name = "Unloading Port", KeyValue = "0")]
        UnloadingPort,

        [EnumValueData(Name = "Loading Port", KeyValue = "1")]
        LoadingPort,

        [EnumValueData(Name = "Shipyard", KeyValue = "2")]
        Shipyard,

        [EnumValueData(Name = "Other", KeyValue = "3")]
        Other

    }
}
