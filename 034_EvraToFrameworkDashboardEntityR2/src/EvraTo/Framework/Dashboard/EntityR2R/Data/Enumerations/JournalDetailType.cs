using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Dashboard.EntityR2R.Data.Enumerations
{
    /// <summary>
    /// Which journals the journal tiles ask for; the key value is the number sent as
    /// InvoiceRequestParameters.JournalDetailType.
    /// </summary>
    public enum JournalDetailType
    {
        [EnumValueData(Name = "Awaiting Approval", KeyValue = "0")]
        AwaitingApproval,
        [EnumValueData(Name = "Rejected", KeyValue = "1")]
        Rejected,
        [EnumValueData(Name = "Disputed", KeyValue = "3")]
        Disputed,
    }
}
