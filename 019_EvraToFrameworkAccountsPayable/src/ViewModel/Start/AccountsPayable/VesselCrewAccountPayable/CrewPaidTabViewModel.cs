/*
 * Provides the "PAID" tab of vessel crew accounts payable, which holds two sub-tabs, one listing
 * paid crew invoices by payee and one by pay run. Initialise builds the sub-tab collection with
 * the payee sub-tab preselected. Refresh turns the chosen accounting company into a menu item and
 * hands it to that collection. Cleanup releases the collection before the base cleanup. Refresh
 * expects Initialise to have run, since Items is null until then and again after Cleanup.
 */
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable
{
    public class CrewPaidTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        private INavigationChildCollection _items;

        public INavigationChildCollection Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        public CrewPaidTabViewModel(INavigationContext context)
            : base(context, "PAID", false)
        {

        }
        // This constructor is used in the designer.
        public CrewPaidTabViewModel()
            : base(NavigationContext.DesignContext(), "PAID", false)
        {
            if (IsInDesignMode)
            {
            }
        }
        #region overrides
        /// <summary>
        /// A null parameter is ignored, so the sub-tabs keep whatever company they last showed.
        /// </summary>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            if (parameter != null)
            {
                // Only the company id and display text come from the wrapper; the null and false
                // arguments are passed as they stand.
                var item = new AccountingCompanyMenuItem(parameter.AccountingCompanyId, null, parameter.AccountingCompanyDisplay, false);

                // Items is not null-checked here, so a call before Initialise or after Cleanup
                // would throw a NullReferenceException.
                Items.Refresh(item);
            }
        }
        public override void Initialise()
        {
            // Items is assigned before base.Initialise runs, so the collection already exists
            // during the base initialisation.
            Items = new TabCollectionViewModel(NavigationContext,
                        new CrewByPayeeSubTabViewModel(NavigationContext) { IsSelected = true },
                        new CrewByPayRunSubTabViewModel(NavigationContext)
                    );

            base.Initialise();
        }
        public override void Cleanup()
        {
            if (Items != null)
            {
                Items.Cleanup();
                // Going through the setter raises a change notification, so bound views drop the
                // old collection.
                Items = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
