/*
 * RefreshAsync stores the navigation parameter and runs a first search. Search asks the vessel
 * purchasing API for suppliers matching SearchText, drops those whose CompanyId is in ExistingIds,
 * and rebuilds Suppliers with a selection hook that re-evaluates AttachCommand. Attach copies the
 * selected company into a MakerSupplierDetail, sends it and closes the screen. _parameter is
 * shared by the filter and the message token. If it is null, no supplier is filtered out and the
 * message goes with a null token.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MakerMaintainer
{
    /// <summary>
    /// Finds suppliers by name and attaches the chosen one to a maker: the supplier goes back as a
    /// MakerSupplierDetailViewModel message on the caller's ParentId, as the maker's supplier list expects.
    /// </summary>
    public class AttachSupplierWithMakerNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set by RefreshAsync. Its ExistingIds filter the search results, and its ParentId is the
        /// message token in Attach.
        /// </summary>
        private CommonViewNavigationParameter _parameter;
        private string _searchText;
        private SpecialisedObservableCollection<CompanySearchResponse> _suppliers;
        private RelayCommand _searchCommand;
        private RelayCommand _attachCommand;

        public AttachSupplierWithMakerNavigationViewModel() : base("Attach Supplier", "Attach Supplier", null)
        {
        }

        public string SearchText { get { return _searchText; } set { Set(() => SearchText, ref _searchText, value); } }

        public SpecialisedObservableCollection<CompanySearchResponse> Suppliers { get { return _suppliers; } set { Set(() => Suppliers, ref _suppliers, value); } }

        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(async () => await Search()));

        /// <summary>
        /// The command is enabled only while a supplier is selected. Search wires selection changes
        /// to RaiseCanExecuteChanged so the button follows the list.
        /// </summary>
        public RelayCommand AttachCommand => _attachCommand ?? (_attachCommand = new RelayCommand(Attach, () => Suppliers?.SelectedItem != null));

        public override async Task RefreshAsync(object parameter)
        {
            _parameter = parameter as CommonViewNavigationParameter;
            // The first search uses whatever SearchText holds, which is null unless text was
            // already entered.
            await Search();
        }

        private async Task Search()
        {
            // The cancellation token is replaced before each search, and a cancelled search ends
            // quietly through the catch below.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // Only the first page of at most 500 results is requested, so further matches are
                // not listed.
                var request = new AttachedSupplierSearchRequest { CompanyName = SearchText, PagedRequest = new PagedRequest { PageNumber = 1, PageSize = 500 } };
                var response = await VMService.DataService.SSVesselPurchasingAPI.GetAttachedSupplierDetails(request, token);
                // Suppliers already attached to the maker are not offered again.
                Suppliers = new SpecialisedObservableCollection<CompanySearchResponse>(NavigationContext,
                    response?.Result?.Where(x => _parameter?.ExistingIds == null || !_parameter.ExistingIds.Contains(x.CompanyId)) ?? Enumerable.Empty<CompanySearchResponse>());
                // The hook must be set again here because each search assigns a new Suppliers
                // collection.
                Suppliers.OnSelectedItemChanged = x => AttachCommand.RaiseCanExecuteChanged();
            }
            catch (OperationCanceledException) { }
            finally
            {
                // The busy count is removed in finally, so it drops after success, cancellation or
                // an exception alike.
                RemoveIsBusy();
            }
        }

        private void Attach()
        {
            // A selection is needed here, which AttachCommand's CanExecute requires before the
            // command can run.
            CompanySearchResponse supplier = Suppliers.SelectedItem;
            var detail = new MakerSupplierDetail
            {
                SupplierId = supplier.CompanyId,
                SupplierName = supplier.CompanyName,
                SupplierType = supplier.SupplierType,
                CountryId = supplier.CountryId,
                CountryName = supplier.Country,
                Town = supplier.Town,
                Address = supplier.Address,
                Telephone = supplier.Telephone,
                Fax = supplier.Fax,
                Email = supplier.Email,
                IsBELVITO = supplier.IsBELVITO
            };
            // With no navigation parameter the token here is null.
            Messenger.Default.Send(new MakerSupplierDetailViewModel(detail, NavigationContext), _parameter?.ParentId);
            Close();
        }
    }
}
