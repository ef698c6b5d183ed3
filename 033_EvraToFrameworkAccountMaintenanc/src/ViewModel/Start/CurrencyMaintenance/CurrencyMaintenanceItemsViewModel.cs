/*
 * Supplies the currency side list for the currency maintenance screen. Refresh creates the filter
 * view model once and gives it a callback into base.Refresh, and the base paging then calls
 * GetItems. GetItems fetches currency previews for the filter's search text, wraps them and
 * chooses the selected item. A CurrencyPreviewViewModel sent on the default Messenger records that
 * currency's CurId and refreshes the filter, so the reloaded list selects that currency again.
 * Every selection change is passed on to a callback supplied by the owner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounts;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance
{
    //Start Side List View Model
    public sealed class CurrencyMaintenanceItemsViewModel : SideListViewModel<CurrencyPreviewViewModel>
    {
        private CurrencyStartItemsFilterViewModel _sideListFilter;
        /// <summary>
        /// CurId of the currency to select after the next load; GetItems clears it after one use.
        /// </summary>
        private string _selectedItemDuringSave;
        /// <summary>
        /// Callback from the owning screen, run after every selection change; null for the
        /// design-time instance.
        /// </summary>
        private Action _selectionChanged;

        public CurrencyStartItemsFilterViewModel SideListFilter
        {
            get { return _sideListFilter; }
            set { Set(() => SideListFilter, ref _sideListFilter, value); }
        }

        /// <summary>
        /// Registers for every CurrencyPreviewViewModel message on the default Messenger; Cleanup
        /// unregisters it.
        /// </summary>
        public CurrencyMaintenanceItemsViewModel(INavigationContext navigationContext,Action selectionChanged) : base(navigationContext, "Currency Rate Maintainer")
        {
            _selectionChanged = selectionChanged;
            Messenger.Default.Register<CurrencyPreviewViewModel>(this, RefreshAfterSave);
        }


        /// <summary>
        /// Design-time constructor; it loads sample data only when running inside the designer.
        /// </summary>
        public CurrencyMaintenanceItemsViewModel() : base(Framework.Common.Services.Default.NavigationContext.DesignContext(), null)
        {
            if (IsInDesignMode)
            {
                Refresh(new CurrencyMaintenanceStartParameter());
            }
        }

        public override void Refresh(object parameter)
        {
            // A null parameter or one of another type is replaced by a fresh default parameter.
            var filter = parameter as CurrencyMaintenanceStartParameter ?? new CurrencyMaintenanceStartParameter();

            // The filter view model is built once, and its callback calls base.Refresh with the
            // filter's parameter. Later calls only hand it the new parameter.
            if (SideListFilter == null)
                SideListFilter = new CurrencyStartItemsFilterViewModel(NavigationContext, filter, p => base.Refresh(p));

            // Filter.Refresh invokes the callback at once, so base.Refresh runs here with the same
            // parameter as well as on the next line.
            SideListFilter.Refresh(filter);

            base.Refresh(filter);
        }

        protected override async Task<ScrollResult<List<CurrencyPreviewViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            // Without a parameter in the filter the list stays empty. The service is queried with
            // SideListFilter.SearchText, not with the search string stored in the parameter.
            if (SideListFilter.Filter != null)
            {
               List<CurrencyPreview> currency= await VMService.DataService.AccountsServiceCoreAPI.GetCurrencyPreviewList(SideListFilter.SearchText, token);
                if (currency != null && currency.Count > 0)
                {
                    List<CurrencyPreviewViewModel> items = currency.Select(x => new CurrencyPreviewViewModel(x, NavigationContext)).ToList(); 
                    if (items != null)
                    {
                        // The pending CurId is matched with an ordinal, case-sensitive comparison
                        // and is cleared whether or not a match is found. With no match,
                        // SelectedItem becomes null and the check below picks the first item.
                        if (!string.IsNullOrEmpty(_selectedItemDuringSave))
                        {
                            SelectedItem = items.Where(item => string.Equals(item.Entity.CurId, _selectedItemDuringSave)).FirstOrDefault();
                            _selectedItemDuringSave = null;
                        }

                        // An existing selection is kept; only a null selection falls back to the
                        // first item.
                        if (SelectedItem == null)
                        {
                            SelectedItem = items.FirstOrDefault();
                        }

                        // The whole list is returned in a single result; for 12 currencies the
                        // arguments are (items, 1, 12, 12, 1).
                        return new ScrollResult<List<CurrencyPreviewViewModel>>(items, 1, items.Count, items.Count,
                       1);
                    }
                }
            }

            return ScrollResult<List<CurrencyPreviewViewModel>>.EmptyResult();
        }

        /// <summary>
        /// A null message or one without an entity clears any pending CurId.
        /// </summary>
        private void RefreshAfterSave(CurrencyPreviewViewModel selectedItemDuringSave)
        {
            if (selectedItemDuringSave != null && selectedItemDuringSave.Entity != null)
                _selectedItemDuringSave = selectedItemDuringSave.Entity.CurId;
            else
                _selectedItemDuringSave = null;

            // A fresh default parameter replaces the current one, so the filter callback reloads
            // the list through base.Refresh and GetItems.
            CurrencyMaintenanceStartParameter filter = new CurrencyMaintenanceStartParameter();
            SideListFilter.Refresh(filter);
        }

        protected override void OnSelectedItemChanged()
        {
            // The base handling runs first, then the owner's callback.
            base.OnSelectedItemChanged();

            if (_selectionChanged != null)
            {
                _selectionChanged();
            }
        }

        public override void Cleanup()
        {
            if (_sideListFilter != null)
            {
                _sideListFilter.Cleanup();
                _sideListFilter = null;
            }

            // Unregistering stops later saves from reaching this cleaned-up instance.
            Messenger.Default.Unregister<CurrencyPreviewViewModel>(this, RefreshAfterSave);

            base.Cleanup();
        }
    }
    //End Side List View Model
}
