/*
 * Holds a single event-log status, FileDownloaded, value 0, tagged with a display name and a coded
 * key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    [EnumValueDataAttribute()]
    public enum DocumentManagerEventLogStatus
    {
        [EnumValueDataAttribute(Name = "File Downloaded", KeyValue = "GLAS00000514")]
        FileDownloaded,
    }
}
