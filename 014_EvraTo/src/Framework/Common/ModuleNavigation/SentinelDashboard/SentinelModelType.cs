/*
 * Two Sentinel model kinds, Machine (0) and Expert (1), each tagged with a matching display name
 * and key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard
{
    public enum SentinelModelType
    {
        [EnumValueData(Name = "Machine", KeyValue = "Machine")]
        Machine,
        [EnumValueData(Name = "Expert", KeyValue = "Expert")]
        Expert,
    }
}
