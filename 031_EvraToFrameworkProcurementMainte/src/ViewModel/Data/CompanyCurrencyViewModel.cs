using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    /// <summary>
    /// Company currency, as its maintainer screen shows and edits it.
    /// Its properties read from and write to the wrapped CompanyCurrency;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class CompanyCurrencyViewModel : BaseEntityWrapper<CompanyCurrency>
    {
        public CompanyCurrencyViewModel(CompanyCurrency entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        public CompanyCurrencyViewModel()
        {
        }
        //@@members
    }
}
