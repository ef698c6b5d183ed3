/*
 * Sets up the entity variant of the invoice and credit note management screen as a list and detail
 * pair. It overrides the two factory methods of ListDetailViewModel: one builds a side list of
 * entity accounting companies, and the other builds an InvoiceAndCreditNoteDetailsViewModel with
 * its entity flag set to true. That flag makes the detail pane check the selected company through
 * the core API instead of loading accounts payable settings.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System.Web;
using System.Windows;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.EntityAccountingUserBased;
using EvraTo.Framework.Common.Module.ViewModel.Data;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.InvoiceAndCreditNoteManagement
{
    /// <summary>
    /// Class that represents the navigation for Supplier Invoice and Credit Note Management
    /// </summary>
    class EntityInvCrNoteMgmtNavigationViewModel : ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        /// <summary>
        /// Instantiate instance of <see cref="EntityInvCrNoteMgmtNavigationViewModel"/>
        /// </summary>
        public EntityInvCrNoteMgmtNavigationViewModel()
            : base("Entity Invoice/Credit Note Management", "Entity Invoice and Credit Note Management", new ResourceIcon("OffsetGeometry"))
        {
        }

        /// <summary>
        /// Create the side list
        /// </summary>
        protected override EvraTo.Framework.Common.Module.Patterns.INavigationChildCollection CreateSideList()
        {
            // The side list gets the same title and icon key that this screen passes to its base
            // constructor.
            return new EntityAccountingCompanyStartItemsViewModel(NavigationContext, "Entity Invoice and Credit Note Management", "OffsetGeometry");
        }

        /// <summary>
        /// Create the details (Main)
        /// </summary>
        protected override INavigationChild CreateDetail()
        {
            // The true argument sets IsCalledFromEntity, which chooses the entity path in the
            // detail's Refresh, link dialog and payable accounts navigation.
            return new InvoiceAndCreditNoteDetailsViewModel(NavigationContext, true);
        }
    }
}
