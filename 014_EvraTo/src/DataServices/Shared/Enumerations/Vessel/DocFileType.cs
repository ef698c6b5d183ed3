/*
 * Maps each document file kind to a Name and KeyValue. For Eml these are a MIME type and a file
 * extension.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum DocFileType
    {
        [EnumValueData(Name = "message/rfc822", KeyValue = ".eml")]
        Eml,
        [EnumValueData(Name = "Dwg", KeyValue = "Dwg")]
        Dwg
    }
}
