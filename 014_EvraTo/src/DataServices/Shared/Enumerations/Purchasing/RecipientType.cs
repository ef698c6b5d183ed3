/*
 * Declares one recipient type, Office, whose implicit value 0 is also the enum's default.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    /// <summary>
    /// The Recipient Type.
    /// </summary>
    public enum RecipientType
    {
        [EnumValueData(Name = "Office", KeyValue = "Office")]
        Office
    }
}
