/*
 * Gives the two version increments, Minor and Major, each keyed by its own name; Minor is 0 and so
 * the default.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    [EnumValueDataAttribute()]
    public enum VersionType
    {
        [EnumValueDataAttribute(Name = "Minor", KeyValue = "Minor")]
        Minor,

        [EnumValueDataAttribute(Name = "Major", KeyValue = "Major")]
        Major
    }
}
