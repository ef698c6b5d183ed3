/*
 * Lets a user check a vessel inventory part against marketplace catalogue items and map a chosen
 * item to it. RefreshAsync reads an OrderLineParameters object from the navigation parameter and
 * fetches a marketplace token when one is needed. It then builds a fresh
 * CatalogueDetailsScrollCollectionViewModel seeded with the part's name, maker reference and
 * drawing position, and either fills it with products handed in or asks it to load products
 * itself. Selecting a row re-evaluates the map command, which either calls the data service
 * directly or navigates to a confirmation view with callbacks that broadcast the result and close
 * this screen. Closing without mapping first tries to write a log entry marking the spare as not
 * validated from the marketplace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Spare;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Marketplace;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateRequisition
{
    /// <summary>
    /// Navigation view model titled "Validate from Catalogue"; its state is loaded on each refresh
    /// from the navigation parameter, not through the constructor.
    /// </summary>
    public class ValidateMarketPlaceCatalogViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// The navigation payload; a fetched token is stored back into it, so a later
        /// GetBelvitoToken call on the same object returns early.
        /// </summary>
        private OrderLineParameters _orderLineParameters;
        private BelvitoTokenResponse _belvitoToken;
        /// <summary>
        /// Chooses the branch in MapCatalogueItemToInventory: true maps directly through the API,
        /// false navigates to the confirmation view.
        /// </summary>
        private bool _validateShipsureCatalogItemInMarketPlace;
        /// <summary>
        /// Products already matched by the caller; when non-empty they are shown as they are and no
        /// product fetch is made.
        /// </summary>
        private List<CatalogueDetailsResponse> _marketplaceProducts;
        private string _vesselId;

        private CatalogueDetailsScrollCollectionViewModel _partList;
        private CatalogueDetailsResponseViewModel _selectedPart;
        private string _currencyName;
        private VesselInventoryResponseWrapper _selectedPartToValidate;
        private MarketplaceCategoryDetail _marketPlaceCategoryDetail;
        private bool _isBelvitoCatalogueAvailable;
        private string _belvitoCatalogTagText;
        private string _marketPlaceCatalogNote;

        private RelayCommand _mapCatalogueItemToInventoryCommand;
        #endregion Fields

        #region Properties
        public CatalogueDetailsScrollCollectionViewModel PartList
        {
            get { return _partList; }
            set
            {
                Set(() => PartList, ref _partList, value);
            }
        }

        public CatalogueDetailsResponseViewModel SelectedPart
        {
            get { return _selectedPart; }
            set
            {
                // Set returns true only when the value actually changed, so the command's
                // CanExecute is re-raised only on a real selection change.
                if (Set(() => SelectedPart, ref _selectedPart, value))
                {
                    OnSelectedItemChanged();
                }
            }
        }

        public string CurrencyName
        {
            get { return _currencyName; }
            set
            {
                Set(() => CurrencyName, ref _currencyName, value);
            }
        }

        public VesselInventoryResponseWrapper SelectedPartToValidate
        {
            get { return _selectedPartToValidate; }
            set
            {
                Set(() => SelectedPartToValidate, ref _selectedPartToValidate, value);
            }
        }
        public MarketplaceCategoryDetail MarketPlaceCategoryDetail
        {
            get { return _marketPlaceCategoryDetail; }
            set
            {
                Set(() => MarketPlaceCategoryDetail, ref _marketPlaceCategoryDetail, value);
            }
        }


        /// <summary>
        /// Read-only; the backing fields are assigned in ExtractNavigationParameters, which raises
        /// the change notifications by hand.
        /// </summary>
        public bool IsBelvitoCatalogueAvailable => _isBelvitoCatalogueAvailable;
        public string BelvitoCatalogTagText => _belvitoCatalogTagText;
        public string MarketPlaceCatalogNote => _marketPlaceCatalogNote;


        public RelayCommand MapCatalogueItemToInventoryCommand
        {
            // Created lazily on first access; Cleanup nulls the field, so a later access builds a
            // new command.
            get { return _mapCatalogueItemToInventoryCommand ?? (_mapCatalogueItemToInventoryCommand = new RelayCommand(MapCatalogueItemToInventory, CanMapCatalogueItemToInventory)); }
        }
        #endregion Properties

        #region Constructors
        public ValidateMarketPlaceCatalogViewModel() : base("Validate from Catalogue", "Validate from Catalogue", (BaseIconViewModel)null)
        {
            // At design time the list is created empty with the parameterless constructor; at run
            // time it is built in RefreshAsync.
            if (IsInDesignMode)
            {
                PartList = new CatalogueDetailsScrollCollectionViewModel();
            }
        }
        #endregion Constructors

        #region Methods

        public override async Task RefreshAsync(object parameter)
        {
            // Must run first: the token check, InitialisePartList and the category selection all
            // read the fields it fills.
            ExtractNavigationParameters(parameter);

            if (_orderLineParameters != null)
            {
                // A token is requested only when the Belvito catalogue is available and none
                // arrived with the navigation parameters.
                if (_orderLineParameters.IsBelvitoCatalogAvailable && _belvitoToken == null)
                {
                    await GetBelvitoToken();
                }
            }

            // Each refresh replaces PartList with a new instance, so rows from an earlier refresh
            // are not carried over.
            InitialisePartList();

            if (PartList != null && MarketPlaceCategoryDetail != null)
            {
                PartList.SetSelectedBelvitoCategoryId(MarketPlaceCategoryDetail.CategoryId);
            }

            // Example: with three matched products passed in, three
            // CatalogueDetailsResponseViewModel rows are added and no service call follows; a null
            // or empty list makes the scroll collection load products itself.
            if (_marketplaceProducts != null && _marketplaceProducts.Any())
            {
                PartList.AddRange(_marketplaceProducts.Select(x => new CatalogueDetailsResponseViewModel(x, NavigationContext)));
            }
            else
            {
                await GetMarketPlaceProducts();
            }
        }

        public override void RaiseCommandChanges()
        {
            MapCatalogueItemToInventoryCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        public override void Close()
        {
            // SaveNotValidateLogAsync calls base.Close at its end, after the log attempt; the
            // returned task is not awaited, so Close returns before the save finishes.
            Task task = SaveNotValidateLogAsync(); 
        }

        private void ExtractNavigationParameters(object parameter)
        {
            // A parameter of any other type leaves _orderLineParameters null and every other field
            // unchanged, so values from an earlier refresh stay in place.
            _orderLineParameters = parameter as OrderLineParameters;

            if (_orderLineParameters != null)
            {
                _vesselId = _orderLineParameters.VesselId;
                _isBelvitoCatalogueAvailable = _orderLineParameters.IsBelvitoCatalogAvailable;
                RaisePropertyChanged(() => IsBelvitoCatalogueAvailable);
                _belvitoToken = _orderLineParameters.BelvitoToken;
                MarketPlaceCategoryDetail = _orderLineParameters.MarketPlaceCategoryDetail;

                if (_orderLineParameters.MarketPlaceTexts != null && _orderLineParameters.MarketPlaceTexts.Any())
                {
                    // Texts are matched by VlkId against the key of each MarketPlaceTextEnum
                    // value; a missing entry leaves the previous text and raises no notification.
                    MarketPlaceTextResponse tagTextInfo = _orderLineParameters.MarketPlaceTexts.FirstOrDefault(x => x.VlkId == MarketPlaceTextEnum.CatalogueFromBelvitoTag.GetKeyValue());

                    if (tagTextInfo != null)
                    {
                        _belvitoCatalogTagText = tagTextInfo.VlkDescription;
                        RaisePropertyChanged(() => BelvitoCatalogTagText);
                    }

                    MarketPlaceTextResponse catalogueNote = _orderLineParameters.MarketPlaceTexts.FirstOrDefault(x => x.VlkId == MarketPlaceTextEnum.CatalogueFromBelvitoNote.GetKeyValue());

                    if (catalogueNote != null)
                    {
                        _marketPlaceCatalogNote = catalogueNote.VlkDescription;
                        RaisePropertyChanged(() => MarketPlaceCatalogNote);
                    }
                }

                // Direct cast: SelectedPart must be a VesselInventoryResponseWrapper or null,
                // otherwise an InvalidCastException is thrown here.
                SelectedPartToValidate = (VesselInventoryResponseWrapper)_orderLineParameters.SelectedPart;
                CurrencyName = _orderLineParameters.CurrencyName;
                _validateShipsureCatalogItemInMarketPlace = _orderLineParameters.ValidateShipsureCatalogItemInMarketPlace;
                _marketplaceProducts = _orderLineParameters.MarketplaceMatchedProducts;
            }
        }

        private void InitialisePartList()
        {
            // Built from NavigationContext and _vesselId, so it relies on
            // ExtractNavigationParameters having run first.
            PartList = new CatalogueDetailsScrollCollectionViewModel(NavigationContext, _vesselId);

            // The token may still be null here if none was passed in and the fetch did not produce
            // one.
            PartList.SetBelvitoToken(_belvitoToken);

            if (SelectedPartToValidate != null)
            {
                PartList.PartName = SelectedPartToValidate.PartName;
                PartList.MakerRefNo = SelectedPartToValidate.MakerReferenceNumber;
                PartList.DrawingPosition = SelectedPartToValidate.DrawingPosition;
            }
        }

        private void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
        }

        private bool CanMapCatalogueItemToInventory()
        {
            // Mapping is enabled only when a catalogue row is selected and that row's VivId is
            // null, empty or whitespace.
            return PartList != null && SelectedPart != null && string.IsNullOrWhiteSpace(SelectedPart.VivId);
        }

        /// <summary>
        /// Assumes RefreshAsync has received an OrderLineParameters and a part to validate; both
        /// branches read them directly.
        /// </summary>
        private async void MapCatalogueItemToInventory()
        {
            if (_validateShipsureCatalogItemInMarketPlace)
            {
                // Links the selected marketplace product to the part's catalogue item and
                // inventory record, tagging the source as CatalogSource.MarketPlace.
                CreateCatalogItemInventoryRequest request = new CreateCatalogItemInventoryRequest()
                {
                    VesselId = _vesselId,
                    ComponentId = _orderLineParameters.ComponentId,
                    CatalogItemId = SelectedPartToValidate.CatalogueItemId,
                    MarketPlaceProductId = SelectedPart.BelvitoProductId,
                    VlkIdCatalogItemSource = CatalogSource.MarketPlace.GetKeyValue(),
                    PartTypeId = SelectedPartToValidate.PartTypeId,
                    VivId = SelectedPartToValidate.VesselInventoryId
                };

                await MapMarketPlaceCatalogItemToInventory(request);
            }
            else
            {
                // The two callbacks are handed to the confirmation view; when called, each
                // broadcasts its result over the messenger and closes this screen.
                PMSNavigationParameter navigationParameter = new PMSNavigationParameter()
                {
                    VesselId = _vesselId,
                    VivId = _orderLineParameters.VesselInventoryId,
                    SelectedInventory = _orderLineParameters.SelectedPart.Entity,
                    SelectedCatalogue = SelectedPart.Entity,
                    MarketPlaceTexts = _orderLineParameters?.MarketPlaceTexts,
                    CatalogueId = MarketPlaceCategoryDetail?.CategoryId,
                    CatalogItemMappedToInventory = BelvitoCatalogItemMappedToInventory,
                    NewInventoryAddedOrUpdated = NewInventoryAddedOrUpdated
                };

                VMService.ModuleNavigationService.Purchasing.NavigateToConfirmMapCatalogueItemToInventoryView(NavigationContext, navigationParameter);
            }
        }

        /// <summary>
        /// Returns early when the parameters already carry a token; otherwise fetches one for the
        /// vessel while the busy indicator is shown.
        /// </summary>
        public async Task GetBelvitoToken()
        {
            if (_orderLineParameters != null && _orderLineParameters.BelvitoToken != null)
            {
                return;
            }

            using (MarketPlaceApiMethods apiHelper = new MarketPlaceApiMethods())
            {
                AddIsBusy();

                try
                {
                    // If the request is cancelled, _belvitoToken keeps its previous value, which
                    // may be null. That value is still pushed to the list and the parameters
                    // below.
                    _belvitoToken =  await apiHelper.GetMarketPlaceToken(_orderLineParameters.VesselId);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    // Runs in the finally block, so the busy count added above is released whether
                    // the fetch succeeds, is cancelled or throws.
                    RemoveIsBusy();
                }
            }

            // Pushes the token to a list that already exists; when called from RefreshAsync the
            // list is built afterwards and receives the token in InitialisePartList.
            if (PartList != null)
            {
                PartList.SetBelvitoToken(_belvitoToken);
            }

            if (_orderLineParameters != null)
            {
                _orderLineParameters.BelvitoToken = _belvitoToken;
            }
        }

        /// <summary>
        /// Only delegates to the list; nothing happens when PartList has not been built yet.
        /// </summary>
        private async Task GetMarketPlaceProducts()
        {
            if (PartList != null)
            {
                await PartList.GetMarketPlaceProducts();
            }
        }

        private void BelvitoCatalogItemMappedToInventory(ValidateCatalogueResponse response)
        {
            // Sent with the "SparePartEditedToken" token, so only messenger recipients registered
            // with that token receive it.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<ValidateCatalogueResponse>(response, "SparePartEditedToken");
            CloseAfterSave();
        }

        private void NewInventoryAddedOrUpdated(VesselInventoryResponse vesselInventory)
        {
            // Sent with the "AddEditSpare" token, separate from the token used for catalogue
            // mapping, so the two results reach different recipients.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<VesselInventoryResponse>(vesselInventory, "AddEditSpare");
            CloseAfterSave();
        }

        private async Task MapMarketPlaceCatalogItemToInventory(CreateCatalogItemInventoryRequest request)
        {
            AddIsBusy();

            // Any previous cancellation token is released before a new one is created for this
            // call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            UpdateResponse<CreateCatalogItemInventoryRequest> response = null;

            try
            {
                response = await VMService.DataService.SSMarinePMSOrdersAPI.CreateCatalogItemInventory(request, token);
            }
            catch (Exception)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if(response != null && response.OperationSuccess)
            {
                // The caller's OnMappedMarketPlaceItem callback, when set, receives the result
                // before the success alert and the close.
                _orderLineParameters?.OnMappedMarketPlaceItem?.Invoke(response.Result);
                VMService.DialogService.AlertOnUI(MessageType.Success, @"Inventory Mapped Successfully.");
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Error occured while mapping inventory.");
            }
        }

        private async Task SaveNotValidateLogAsync()
        {
            AddIsBusy();

            // A default CancellationToken, so this save cannot be cancelled.
            CancellationToken cancelToken = default;
            UpdateResponse<bool> response = new UpdateResponse<bool>();
            SpareValidationFromMarketplaceLogRequest request = new SpareValidationFromMarketplaceLogRequest()
            {
                VesselId = _vesselId,
                VivId = SelectedPartToValidate?.VesselInventoryId,
                IsValidatedFromMarketPlace = false  
            };

            try
            {
                // The log is written only when both VesselId and VivId are non-blank; otherwise no
                // call is made and base.Close still runs.
                if (request != null && !string.IsNullOrWhiteSpace(request.VesselId) && !string.IsNullOrWhiteSpace(request.VivId))
                {
                    response = await VMService.DataService.VesselPMSService.SaveSpareValidationFromMarketplaceLog(request, cancelToken);
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // The success alert appears only when at least one record was affected; a skipped or
            // failed call shows no alert.
            if (response?.RecordsAffected >= 1)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, @"Spare not validated from Marketplace log added.");
            }

            // Runs in every case after the log attempt, so the screen closes even when the save
            // fails.
            base.Close();
        }

        /// <summary>
        /// Cleans up and releases the list and the wrapper; the category detail and the command are
        /// only dropped, and clearing the command field means a later access builds a new one.
        /// </summary>
        public override void Cleanup()
        {
            if (_partList != null)
            {
                _partList.Cleanup();
                _partList = null;
            }

            if (_selectedPartToValidate != null)
            {
                _selectedPartToValidate.Cleanup();
                _selectedPartToValidate = null;
            }

            if (_marketPlaceCategoryDetail != null)
            {
                _marketPlaceCategoryDetail = null;
            }

            _mapCatalogueItemToInventoryCommand = null;

            base.Cleanup();
        }
        #endregion Methods
    }
}
