using EvraTo.Framework.Common.Module.ViewModel.Data;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AccountsPayableVessel
{
    /// <summary>
    /// What the vessel accounts payable side list shows: the searched text and the vessel or group
    /// picked in its filter.
    /// </summary>
    public class AccountsPayableStartParameter : EntityAccountingCompanyStartParameter
    {
    }
}
