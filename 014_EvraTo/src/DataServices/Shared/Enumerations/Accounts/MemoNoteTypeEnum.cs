using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Memo Note Type Enum.
    /// </summary>
    public enum MemoNoteTypeEnum
    {
        [EnumValueData(Name = "Rejected", KeyValue = "Rejected")]
        Rejected,

        [EnumValueData(Name = "Reply", KeyValue = "Reply")]
        Reply
    }
}
