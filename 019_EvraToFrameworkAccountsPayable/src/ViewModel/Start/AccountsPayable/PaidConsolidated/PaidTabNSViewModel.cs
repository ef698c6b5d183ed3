/*
 * Hosts the consolidated "PAID" tab, which holds a by-payee sub-tab and a by-pay-run sub-tab and
 * forwards the chosen accounting company to them. Initialise builds the sub-tab collection and
 * picks which sub-tab starts selected from a flag that SetByPayRunSubTab sets. That call must
 * therefore come before Initialise to take effect. Refresh turns the selected company wrapper into
 * a menu item, broadcasts any pay run number through the default messenger, and then refreshes the
 * sub-tabs with that menu item.
 */
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.PaidConsolidated.PaidSubTabConsolidated;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.PaidConsolidated
{
    public class PaidTabNSViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        private INavigationChildCollection _items;
        /// <summary>
        /// Defaults to false, so the by-payee sub-tab starts selected unless SetByPayRunSubTab was
        /// called first.
        /// </summary>
        private bool _setByPayRunSubTabSelected;

        public INavigationChildCollection Items
        {
            get
            {
                return this._items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        public PaidTabNSViewModel(INavigationContext context)
            : base(context, "PAID", false)
        {

        }

        /// <summary>
        /// Default constructor used for design time.
        /// </summary>
        public PaidTabNSViewModel()
            : base(NavigationContext.DesignContext(), "PAID", false)
        {

        }

        /// <summary>
        /// Method to trigger a refresh.
        /// </summary>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            // A null parameter is ignored. Otherwise Items is dereferenced below, so Refresh
            // relies on Initialise having already built the collection.
            if(parameter != null)
            {
                // For a vessel company the label is CoyAndCoyNameDisplay and the last argument is
                // true; any other company type gets AccountingCompanyDisplay and false.
                AccountingCompanyMenuItem _menuItem = new AccountingCompanyMenuItem(
                                                                parameter.AccountingCompanyId,
                                                                null,
                                                                parameter.AccountingCompanyType == AccountingCompanyType.Vessel.GetKeyValue<AccountingCompanyType>() ? parameter.CoyAndCoyNameDisplay : parameter.AccountingCompanyDisplay,
                                                                parameter.AccountingCompanyType == AccountingCompanyType.Vessel.GetKeyValue<AccountingCompanyType>());

                if(!string.IsNullOrWhiteSpace(parameter.PayrunNumber))
                {
                    // Blank or whitespace pay run numbers are not sent. The message goes out under
                    // the "PayRunNumber" token before the sub-tabs refresh, so recipients
                    // registered for that token receive it first.
                    Messenger.Default.Send<string>(parameter.PayrunNumber, "PayRunNumber");
                }
                
                Items.Refresh(_menuItem);
            }
        }

        /// <summary>
        /// Method to initialise tab data.
        /// </summary>
        public override void Initialise()
        {
            // Each call creates a new collection and replaces the previous Items without cleaning
            // it up.
            if (_setByPayRunSubTabSelected)
            {
                Items = new TabCollectionViewModel(NavigationContext, 
                            new ByPayeeSubTabNSViewModel(NavigationContext),
                            new ByPayRunSubTabNSViewModel(NavigationContext) { IsSelected = true });
            }
            else
            {

                Items = new TabCollectionViewModel(NavigationContext, 
                            new ByPayeeSubTabNSViewModel(NavigationContext) { IsSelected = true },
                            new ByPayRunSubTabNSViewModel(NavigationContext));
            }
            
            base.Initialise();
        }

        /// <summary>
        /// Only affects the next Initialise call; a collection that has already been built keeps
        /// its current selection.
        /// </summary>
        public void SetByPayRunSubTab()
        {
            _setByPayRunSubTabSelected = true;
        }

        public override void Cleanup()
        {
            if (Items != null)
            {
                // The collection is cleaned up before the reference is cleared, and both happen
                // before the base cleanup.
                Items.Cleanup();
                Items = null;
            }
            base.Cleanup();
        }
    }
}
