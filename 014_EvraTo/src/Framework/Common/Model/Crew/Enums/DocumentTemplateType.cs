/*
 * Lists the two document template kinds, System and User; each value matches its numeric key text,
 * and since they start at 1 the default 0 names no member.
 */
namespace EvraTo.Framework.Common.Model.Crew.Enums
{
    using EvraTo.DataServices.Shared.DataAttributes;

    [EnumValueDataAttribute()]
    public enum DocumentTemplateType
    {
        [EnumValueDataAttribute(Name = "System", KeyValue = "1")]
        System = 1,
        [EnumValueDataAttribute(Name = "User", KeyValue = "2")]
        User = 2
    }
}
