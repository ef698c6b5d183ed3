using EvraTo.Framework.Common.Module.ViewModel.Data;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable
{
    /// <summary>
    /// What the entity accounts receivable side list shows: the searched text and the menu item
    /// picked in its filter.
    /// </summary>
    public class AccountsReceivableStartParameter : EntityAccountingCompanyStartParameter
    {
    }
}
