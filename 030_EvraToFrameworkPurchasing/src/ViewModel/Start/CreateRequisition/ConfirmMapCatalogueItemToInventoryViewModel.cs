/*
 * Dialog that confirms mapping a marketplace catalogue product onto a vessel inventory part.
 * RefreshAsync reads the part, the product, a note text and the callback from the navigation
 * parameter. The confirm command is enabled only once both the part and the product are present.
 * Confirming sends a create-mapping request to the PMS orders service; on success it alerts,
 * passes a combined record to the parameter's callback and closes, and on failure it shows an
 * error and stays open.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateRequisition
{
    /// <summary>
    /// Dialog that shows one inventory part beside the marketplace product found for it and, on
    /// confirmation, maps the product to the part and reports the mapping to the caller.
    /// </summary>
    public class ConfirmMapCatalogueItemToInventoryViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Kept from RefreshAsync because ConfirmAsync later reads the vessel id, VivId and
        /// callback from it.
        /// </summary>
        private PMSNavigationParameter _parameter;
        private VesselInventoryResponse _selectedInventory;
        private CatalogueDetailsResponse _selectedCatalogue;
        private string _marketPlaceCatalogNote;
        private RelayCommand _confirmCommand;
        #endregion Fields

        #region Properties
        public VesselInventoryResponse SelectedInventory
        {
            get { return _selectedInventory; }
            set { Set(() => SelectedInventory, ref _selectedInventory, value); }
        }

        public CatalogueDetailsResponse SelectedCatalogue
        {
            get { return _selectedCatalogue; }
            set { Set(() => SelectedCatalogue, ref _selectedCatalogue, value); }
        }

        public string MarketPlaceCatalogNote
        {
            get { return _marketPlaceCatalogNote; }
            set { Set(() => MarketPlaceCatalogNote, ref _marketPlaceCatalogNote, value); }
        }

        public RelayCommand ConfirmCommand
        {
            // Created once on first read; it can run only with both selections set, and
            // RaiseCommandChanges must follow any change to them for the button state to update.
            get { return _confirmCommand ?? (_confirmCommand = new RelayCommand(async () => await ConfirmAsync(), () => SelectedInventory != null && SelectedCatalogue != null)); }
        }
        #endregion Properties

        #region Constructors
        public ConfirmMapCatalogueItemToInventoryViewModel() : base("Map to Inventory", "Map to Inventory", (BaseIconViewModel)null)
        {
        }
        #endregion Constructors

        #region Methods
        public override Task RefreshAsync(object parameter)
        {
            // A parameter of another type becomes null, which leaves the part, product and note
            // null and the command disabled.
            _parameter = parameter as PMSNavigationParameter;
            SelectedInventory = _parameter?.SelectedInventory;
            SelectedCatalogue = _parameter?.SelectedCatalogue;
            // Takes the first marketplace text whose key matches the note's enum key; with no
            // match or no list, the note is null.
            MarketPlaceCatalogNote = _parameter?.MarketPlaceTexts?.FirstOrDefault(x => x.VlkId == MarketPlaceTextEnum.CatalogueFromBelvitoNote.GetKeyValue())?.VlkDescription;
            // Needed because the selections were just replaced and the command's enabled state
            // depends on them.
            RaiseCommandChanges();
            return Task.CompletedTask;
        }

        public override void RaiseCommandChanges()
        {
            // The confirm command's state is refreshed before the base refreshes its own commands.
            ConfirmCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Maps the product to the part as ValidateMarketPlaceCatalogViewModel does, then hands
        /// the part with the product's values to the caller.
        /// </summary>
        private async Task ConfirmAsync()
        {
            // VivId prefers the parameter's value and falls back to the part's own inventory id;
            // for example, a null parameter VivId with a part id of "A" sends "A".
            CreateCatalogItemInventoryRequest request = new CreateCatalogItemInventoryRequest()
            {
                VesselId = _parameter.VesselId,
                ComponentId = SelectedInventory.ComponentId,
                CatalogItemId = SelectedInventory.CatalogueItemId,
                MarketPlaceProductId = SelectedCatalogue.BelvitoProductId,
                VlkIdCatalogItemSource = CatalogSource.MarketPlace.GetKeyValue(),
                PartTypeId = SelectedInventory.PartTypeId,
                VivId = _parameter.VivId ?? SelectedInventory.VesselInventoryId
            };

            AddIsBusy();
            // Any earlier token is released before a fresh one is made for this call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            UpdateResponse<CreateCatalogItemInventoryRequest> response = null;
            // Every exception is swallowed, leaving response null so the error branch below shows
            // the alert.
            try
            {
                response = await VMService.DataService.SSMarinePMSOrdersAPI.CreateCatalogItemInventory(request, token);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Busy is cleared before either alert or the callback runs.
                RemoveIsBusy();
            }

            // A response that arrives but reports OperationSuccess false also takes the error
            // branch.
            if (response != null && response.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, @"Inventory Mapped Successfully.");
                // The callback receives the part's identity fields, the product's name, references
                // and unit price, and the request's VivId and source, so the caller has the mapped
                // values without querying again.
                _parameter.CatalogItemMappedToInventory?.Invoke(new ValidateCatalogueResponse
                {
                    VivId = request.VivId,
                    VivName = SelectedInventory.PartName,
                    MakerReference = SelectedInventory.MakerReferenceNumber,
                    DrawingPosition = SelectedInventory.DrawingPosition,
                    PlateSheetNumber = SelectedInventory.PlateSheetNumber,
                    ComponentName = SelectedInventory.ComponentName,
                    PartTypeId = SelectedInventory.PartTypeId,
                    CatalogueItemId = SelectedInventory.CatalogueItemId,
                    CatalogueItemName = SelectedCatalogue.PartName,
                    CatalogueMakerReference = SelectedCatalogue.MakerReferenceNumber,
                    CatalogueDrawingPosition = SelectedCatalogue.DrawingPosition,
                    CataloguePlateSheetNumber = SelectedCatalogue.PlateSheetNumber,
                    EstimatedUnitPrice = SelectedCatalogue.UnitPrice,
                    VlkIdCatalogSource = request.VlkIdCatalogItemSource,
                    CatalogItemSourceId = SelectedCatalogue.BelvitoProductId
                });
                // Closes only on success; after a failure the dialog stays open so the user can
                // try again.
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Error occured while mapping inventory.");
            }
        }
        #endregion Methods
    }
}
