/*
 * Hosts the "FINALISE PAYMENT" tab, which holds two child tabs of the same type, one for manual
 * payments and one for electronic payments, inside a tab collection. Initialise must run first,
 * because it creates both child tabs and the collection that Refresh and Cleanup use. Refresh
 * refreshes the collection. When a caller has set SelectedInvoice, Refresh also selects the child
 * tab that matches the invoice and hands the invoice to it.
 */
#region USING DIRECTIVES

using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
#endregion USING DIRECTIVES

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable
{
    /// <summary>
    /// View Model Class For <see cref="TABCrewAwaitingFinalisationView"/>
    /// </summary>
    public class CrewAwaitingFinalisationTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region PROPERTIES/MEMBERS
        /// <summary>
        /// These tabs are also held as fields, besides being inside Items, so that Refresh can
        /// select one and pass it the invoice directly. Both are null before Initialise and after
        /// Cleanup.
        /// </summary>
        private CrewAwaitingFinalisationTabTypeViewModel _awaitingFinalisationManualTab;
        private CrewAwaitingFinalisationTabTypeViewModel _awaitingFinalisationElectronicTab;               
        /// <summary>
        /// Callers set this before Refresh to choose which child tab opens. Null leaves the current
        /// tab selection unchanged.
        /// </summary>
        public CrewAccountsPayableInvoice SelectedInvoice;

        private INavigationChildCollection _items;

        /// <summary>
        /// Items Captioned with TabItemViewModel
        /// </summary>
        public INavigationChildCollection Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }
        #endregion

        #region CONSTRUCTOR                

        /// <summary>
        /// Method to Initialise <see cref="CrewAwaitingFinalisationTabViewModel"/>
        /// </summary>
        /// <param name="context"></param>
        public CrewAwaitingFinalisationTabViewModel(INavigationContext context) : base(context, "FINALISE PAYMENT")
        {

        }

        /// <summary>
        /// Method to Design Constructor<see cref="CrewAwaitingFinalisationTabViewModel"/>
        /// </summary>
        public CrewAwaitingFinalisationTabViewModel() : base(NavigationContext.DesignContext(), "FINALISE PAYMENT")
        {
            if (IsInDesignMode)
            {
                // Fills Items for design time only, so a designer has two tabs to show. The tab
                // fields are left unset.
                Items = new TabCollectionViewModel(NavigationContext, new CrewAwaitingFinalisationTabTypeViewModel(NavigationContext,true,true), new CrewAwaitingFinalisationTabTypeViewModel(NavigationContext,false,false));
            }
        }
        #endregion
        /// <summary>
        /// Method to Refresh <see cref="CrewAwaitingFinalisationTabViewModel"/>
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            // The child tabs are refreshed before the selection below is applied. This line throws
            // if Initialise has not run, since Items is then null.
            Items.Refresh(Parameter);
            if (SelectedInvoice != null)
            {
                // Payment method and payment type must both match, compared as strings built from
                // the enum key values. Cheque with manual goes to the manual tab and electronic
                // with electronic goes to the electronic tab. Any other pair selects no tab.
                if (SelectedInvoice.InvoicePaymentMethod == EnumsHelper.GetKeyValue(AccountsPaymentMethod.CHEQUE).ToString() && SelectedInvoice.InvoicePaymentType == EnumsHelper.GetKeyValue(InvoicePaymentTypeEnum.MANUAL).ToString())
                {
                    _awaitingFinalisationManualTab.IsSelected = true;
                    _awaitingFinalisationManualTab.DefaultSelectedInvoice = SelectedInvoice;
                }
                else if(SelectedInvoice.InvoicePaymentMethod == EnumsHelper.GetKeyValue(AccountsPaymentMethod.ELECTRONIC).ToString() && SelectedInvoice.InvoicePaymentType == EnumsHelper.GetKeyValue(InvoicePaymentTypeEnum.ELECTRONIC).ToString())

                {
                    _awaitingFinalisationElectronicTab.IsSelected = true;
                    _awaitingFinalisationElectronicTab.DefaultSelectedInvoice = SelectedInvoice;
                }
                   
            }
        }
        #region Initialise/ Cleanup

        /// <summary>
        /// Method to Initialise <see cref="CrewAwaitingFinalisationTabViewModel"/>
        /// </summary>
        public override void Initialise()
        {
            // The manual tab is built with both flags true and the electronic tab with both false.
            // These same two instances go into Items and are the ones Refresh later selects.
            _awaitingFinalisationManualTab = new CrewAwaitingFinalisationTabTypeViewModel(NavigationContext, true, true);
            _awaitingFinalisationElectronicTab = new CrewAwaitingFinalisationTabTypeViewModel(NavigationContext, false,false);
            Items = new TabCollectionViewModel(NavigationContext, _awaitingFinalisationManualTab, _awaitingFinalisationElectronicTab);
            base.Initialise();
        }

        /// <summary>
        /// Cleanup <see cref="CrewAwaitingFinalisationTabViewModel"/>
        /// </summary>
        public override void Cleanup()
        {
            // The null-conditional calls let Cleanup run even if Initialise never did. Afterwards
            // Refresh fails until Initialise is called again.
            Items?.Cleanup();
            Items = null;
            _awaitingFinalisationManualTab?.Cleanup();
            _awaitingFinalisationManualTab = null;
            _awaitingFinalisationElectronicTab?.Cleanup();
            _awaitingFinalisationElectronicTab = null;

            // Clearing the invoice stops a later Refresh from reselecting a tab with an invoice
            // from before cleanup.
            SelectedInvoice = null;            
            
            base.Cleanup();
        }

        #endregion
    }
}
