using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails
{
    /// <summary>
    /// The as-at setting of a fund request configuration's balances: Latest takes today's date.
    /// </summary>
    public enum FRAsDate
    {
        [EnumValueData(Name = "Latest", KeyValue = "Latest")]
        Latest
    }
}
