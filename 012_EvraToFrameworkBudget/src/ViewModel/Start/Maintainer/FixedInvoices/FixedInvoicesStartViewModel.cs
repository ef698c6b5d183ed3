/*
 * Sets up the Fixed Invoices list-detail screen with its title and invoice icon, and supplies a
 * side list and a detail pane that share this screen's navigation context.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.FixedInvoices
{
    public class FixedInvoicesStartViewModel : ListDetailViewModel<MasterTableMappingResponseViewModel>
    {
        public FixedInvoicesStartViewModel()
            : base("Fixed Invoices", "Fixed Invoices", new ResourceIcon("InvoiceGeometry"))
        { }
        protected override INavigationChild CreateDetail()
        {
            // Each call builds a new detail pane, and that pane registers its own message handler
            // in its constructor.
            return new FixedInvoicesStartItemViewModel(NavigationContext);
        }
        protected override INavigationChildCollection CreateSideList()
        {
            return new FixedInvoicesStartItemsViewModel(NavigationContext);
        }
    }
}
