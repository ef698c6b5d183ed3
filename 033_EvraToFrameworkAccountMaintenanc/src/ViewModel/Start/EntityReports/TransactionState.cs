using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    /// <summary>
    /// The posting state filter of the GL transaction report; its key is the report's @iState.
    /// </summary>
    public enum TransactionState
    {
        [EnumValueData(Name = "Both", KeyValue = "0")]
        BOTH,

        [EnumValueData(Name = "Posted", KeyValue = "1")]
        POSTED,

        [EnumValueData(Name = "Unposted", KeyValue = "2")]
        UNPOSTED
    }
}
