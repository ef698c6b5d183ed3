/*
 * Pages through invoice address details, filtered by the accounting company picked in a vessel
 * lookup and by address text, and opens the edit view for the selected row. The vessel lookup's
 * selection callback sets CoyId. SearchCommand calls Refresh, and the GetItems override reads
 * CoyId and Address when a page is requested, wraps them with the paging request, calls the
 * purchasing data service, and maps the rows to view models. Each selection change re-evaluates
 * EditCommand, and editing navigates only when the selected row has both a company id and a vessel
 * id. Cleanup releases the lookup and both commands.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using System.Threading;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class InvoiceAddressDetailCollection : BaseScrollCollection<InvoiceAddressDetailViewModel>
    {
        #region Binding variables

        /// <summary>
        /// Created in the constructor. Its selection drives CoyId, and Cleanup cleans it up and
        /// nulls it.
        /// </summary>
        private VesselLookupControlViewModel _vesselLookup;
        public VesselLookupControlViewModel VesselLookup
        {
            get => _vesselLookup;
            set => Set(() => VesselLookup, ref _vesselLookup, value);
        }
        /// <summary>
        /// Sent as AccountingCompanyId in the search. It is set from the vessel lookup selection or
        /// through binding.
        /// </summary>
        private string _coyId;
        public string CoyId
        {
            get => _coyId;
            set => Set(() => CoyId, ref _coyId, value);
        }

        /// <summary>
        /// Sent unchanged as the Address filter.
        /// </summary>
        private string _address;
        public string Address
        {
            get => _address;
            set => Set(() => Address, ref _address, value);
        }

        #endregion

        #region Relay Commands

        private RelayCommand _searchCommand;
        private RelayCommand _editCommand;

        /// <summary>
        /// Both commands are created lazily on first access, so after Cleanup nulls them the next
        /// read builds new instances.
        /// </summary>
        public RelayCommand SearchCommand => _searchCommand ??= new RelayCommand(SearchInvoiceAddresses);
        /// <summary>
        /// The command is enabled whenever a row is selected, and OnSelectedItemChanged re-raises
        /// that check.
        /// </summary>
        public RelayCommand EditCommand => _editCommand ??= new RelayCommand(EditInvoiceAddress, CanEditInvoiceAddress);

        #endregion

        public InvoiceAddressDetailCollection(INavigationContext context) : base(context, false)
        {
            VesselLookup = new VesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged, false, false, false, true);
        }

        protected override async Task<ScrollResult<List<InvoiceAddressDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // The filters are read each time a page is requested, so edits to CoyId or Address
            // take effect on the next page or search.
            var searchRequest = new InvoiceAddressRequest();
            searchRequest.AccountingCompanyId = CoyId;
            searchRequest.Address = Address;
            // If the call is cancelled, result stays this newly created response instead of null.
            var result = new PagedResponse<List<InvoiceAddressDetail>>();
            AddIsBusy();
            try
            {
                var corePagedRequest = new CorePagedRequest<InvoiceAddressRequest>(request, searchRequest);
                result = await VMService.DataService.PurchasingDataserviceAPI.GetInvoiceAddressDetailPaged(corePagedRequest, token);
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                // Inside a finally, so any exception still lowers the busy
                // count.
                RemoveIsBusy();
            }
            // A null response or a null Result list yields EmptyResult instead of throwing.
            if (result != null && result.Result != null)
            {
                var data = result.Result.Select(x => new InvoiceAddressDetailViewModel(x, NavigationContext)).ToList();
                // The page counts and position are copied from the service response into the
                // scroll result.
                return new ScrollResult<List<InvoiceAddressDetailViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<InvoiceAddressDetailViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            // The null-conditional operator covers the case where EditCommand was never read or
            // has been nulled by Cleanup.
            _editCommand?.RaiseCanExecuteChanged();
        }

        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            // A null item, a null entity or a blank company id all set CoyId to null, which is
            // then sent as the company filter.
            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId))
            {
                CoyId = selectedItem.Entity.AccountingCompanyId;
            }
            else
            {
                CoyId = null;
            }
        }

        private bool CanEditInvoiceAddress()
        {
            return SelectedItem != null;
        }

        private void EditInvoiceAddress()
        {
            // EditCommand is enabled for any selection, but navigation also needs both ids, so a
            // row without either id makes the command do nothing.
            if (SelectedItem != null && SelectedItem.AccountingCompanyId != null && SelectedItem.VesselId != null)
            {
                VMService.ModuleNavigationService.ProcurementMaintenance.NavigateAddEditInvoiceAddressView
                    (NavigationContext, SelectedItem.AccountingCompanyId, SelectedItem.VesselId);
            }
        }

        private void SearchInvoiceAddresses()
        {
            Refresh();
        }

        public override void Cleanup()
        {
            if (_vesselLookup != null)
            {
                // The lookup is cleaned up before its reference is dropped, so its own resources
                // are released too.
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }
            _editCommand = null;
            _searchCommand = null;
        }
    }
}
