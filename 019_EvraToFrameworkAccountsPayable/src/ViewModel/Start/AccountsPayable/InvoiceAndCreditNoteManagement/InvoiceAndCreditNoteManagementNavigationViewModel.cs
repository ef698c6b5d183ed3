using GalaSoft.MvvmLight.CommandWpf;
using System.Web;
using System.Windows;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.InvoiceAndCreditNoteManagement
{
    /// <summary>
    /// Class that represents the navigation for Supplier Invoice and Credit Note Management
    /// </summary>
    public class InvoiceAndCreditNoteManagementNavigationViewModel : ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        /// <summary>
        /// Instantiate instance of <see cref="InvoiceAndCreditNoteManagementNavigationViewModel"/>
        /// </summary>
        public InvoiceAndCreditNoteManagementNavigationViewModel()
            : base("Invoice and Credit Note Management", "Invoice and Credit Note Management", new ResourceIcon("OffsetGeometry"))
        {
        }

        /// <summary>
        /// Create the side list
        /// </summary>
        protected override EvraTo.Framework.Common.Module.Patterns.INavigationChildCollection CreateSideList()
        {
            // The final false argument and the payables icon set this side list apart from the
            // entity screen, which uses the entity company list.
            return new VesselAccountingCompanyStartItemsViewModel(NavigationContext, "Invoice and Credit Note Management", "AccountsPayableGeometry", false);
        }

        /// <summary>
        /// Create the details (Main)
        /// </summary>
        protected override INavigationChild CreateDetail()
        {
            // Passing false gives the vessel path, which loads currency, cut-off and management
            // dates from the payables service.
            return new InvoiceAndCreditNoteDetailsViewModel(NavigationContext, false);
        }
    }

}
