/*
 * Observable collection of accrual invoice detail view models. It is built either from a given
 * navigation context or, in the parameterless form, from NavigationContext.DesignContext().
 */
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityInvoiceAccrual
{
    public class InvoiceAccrualCollectionViewModel : SpecialisedObservableCollection<EntityAccrualInvoiceDetailViewModel>
    {
        public InvoiceAccrualCollectionViewModel(INavigationContext context)
            : base(context)
        {
        }

        public InvoiceAccrualCollectionViewModel()
            : base(NavigationContext.DesignContext())
        {

        }
    }
}
