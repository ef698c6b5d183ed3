using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    /// <summary>
    /// The criticality of a document manager file, named by the descriptions of the server's
    /// criticality lookup.
    /// </summary>
    [EnumValueDataAttribute()]
    public enum DocumentManagerFileCriticality
    {
        [EnumValueDataAttribute(Name = "Normal")]
        Normal,

        [EnumValueDataAttribute(Name = "On Hold")]
        OnHold,

        [EnumValueDataAttribute(Name = "Critical")]
        Critical,

        // The grade a file gets when it has none yet.
        [EnumValueDataAttribute(Name = "C")]
        C,
    }
}
