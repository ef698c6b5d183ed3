/*
 * Declares two schedule task enums: a single attribute flag for ODS applicability, and two
 * document kinds, Image as 0 and Document as 1.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum ScheduleTaskAttribute
    {
        [EnumValueData(Name = "Applicable For ODS", KeyValue = "SYST00000181")]
        ApplicableForODS
    }
    public enum ScheduleTaskDocumentType
    {
        [EnumValueData(Name = "Image", KeyValue = "SYST00000020")]
        Image,
        [EnumValueData(Name = "Document", KeyValue = "SYST00000021")]
        Document
    }
}
