using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccrualsConsolidated
{
    /// <summary>
    /// The finance batch process whose runs the batch status dialog lists.
    /// </summary>
    public enum BatchProcessType
    {
        [EnumValueData(Name = "PO Accrual And Reversal", KeyValue = "POAccrualAndReversal")]
        POAccrualAndReversal
    }
}
