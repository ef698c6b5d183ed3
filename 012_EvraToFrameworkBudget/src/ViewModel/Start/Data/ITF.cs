using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    /// <summary>
    /// The crew agreement a budget option follows: a collective bargaining agreement, or the ITF
    /// terms when it has none. Its Name is the text the budget details show.
    /// </summary>
    public enum ITF
    {
        [EnumValueData(Name = "CBA", KeyValue = "CBA")]
        CollectiveBargainingAgreement,

        [EnumValueData(Name = "ITF", KeyValue = "ITF")]
        InternationalTransportFederation,
    }
}
