/*
 * A dialog view model that takes spare-part search results, removes duplicates by component and
 * part, lists them, and saves the rows with a positive requested quantity to the vessel service's
 * purchase basket. Refresh passes the navigation parameter to ExtractParameters. That parameter is
 * either the list itself or a dictionary holding it under "SparesList" along with a
 * delivery-location flag. Each row calls RaiseCommandChanges when its requested quantity changes,
 * which re-checks whether the save command may run. After a successful save it shows an info
 * alert, broadcasts a basket-count refresh message and closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.AddToPurchaseBasket
{
    public class AddToPurchaseBasketWMDialogViewModel : BaseNavigationViewModel
    {
        public AddToPurchaseBasketWMDialogViewModel()
            : base("Add To Purchase Basket", "Add To Purchase Basket", null)
        {
            // OnInitialised builds the list with the navigation context. In design mode that list
            // is then replaced by one built without it.
            OnInitialised();
            if (IsInDesignMode)
            {
                SparesList = new SparesWMEditableCollectionViewModel();
            }
        }

        #region Properties

        /// <summary>
        /// ExtractParameters resets this flag to true on every refresh. Only a dictionary parameter
        /// carrying the delivery-location key can turn it off.
        /// </summary>
        private bool _showLocationColumn;
        public bool ShowLocationColumn
        {
            get
            {
                return _showLocationColumn;
            }

            set
            {
                Set(() => ShowLocationColumn, ref _showLocationColumn, value);
            }
        }

        private SparesWMEditableCollectionViewModel _sparesList;
        public SparesWMEditableCollectionViewModel SparesList
        {
            get
            {
                return _sparesList;
            }

            set
            {
                Set(() => SparesList, ref _sparesList, value);
            }
        }

        #endregion

        #region Command implementations

        #region AddToPurchaseBasketCommand

        private RelayCommand _addToPurchaseBasketCommand;
        public RelayCommand AddToPurchaseBasketCommand
        {
            get
            {
                // The command is created on first access and reused after that.
                // CanAddToPurchaseBasket decides whether it is enabled.
                return _addToPurchaseBasketCommand ??
                    (_addToPurchaseBasketCommand = new RelayCommand(AddToPurchaseBasket, CanAddToPurchaseBasket));
            }
        }

        #endregion

        #endregion

        #region Method

        /// <summary>
        /// Rows from the parameter are appended to the existing SparesList, which is not cleared
        /// here.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            ExtractParameters(parameter);
        }

        public override void RaiseCommandChanges()
        {
            if (AddToPurchaseBasketCommand != null)
            {
                AddToPurchaseBasketCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private void OnInitialised()
        {
            SparesList = new SparesWMEditableCollectionViewModel(NavigationContext);
        }

        private void ExtractParameters(object parameter)
        {
            // Showing the location column is the default when no dictionary flag overrides it.
            ShowLocationColumn = true;
            if (parameter is List<Common.Model.Purchasing.SearchWMSparePartResponse>)
            {
                var transferOrderSparesResponse = parameter as List<Common.Model.Purchasing.SearchWMSparePartResponse>;
                if (transferOrderSparesResponse != null && transferOrderSparesResponse.Any())
                {
                    // Grouping by ComponentId and PartId keeps the first entry of each pair. For
                    // example, inputs (C1,P1), (C1,P1), (C1,P2) yield two rows, and the first
                    // (C1,P1) is kept.
                    var updateSparesList = transferOrderSparesResponse
                                             .GroupBy(x => new { x.ComponentId, x.PartId })
                                             .Select(x => x.FirstOrDefault()).ToList();
                    if (updateSparesList != null && updateSparesList.Any())
                        updateSparesList.ForEach(spare =>
                        {
                            // Hooking RequestedQuantityChanged to RaiseCommandChanges lets each
                            // quantity edit re-evaluate whether the save command is enabled.
                            SparesList.Add(new SearchWMSparePartResponseViewModel(
                                    spare, NavigationContext)
                            {
                                IsAddToPurchaseBasket = true,
                                RequestedQuantityChanged = RaiseCommandChanges
                            });
                        });
                }
            }
            else if (parameter is Dictionary<string, object>)
            {
                var parameterDictionary = parameter as Dictionary<string, object>;
                if (parameterDictionary.ContainsKey("SparesList"))
                {
                    // This direct cast throws InvalidCastException if the stored value is another
                    // type. A null value passes the cast and is then skipped by the null check.
                    var transferOrderSparesResponse = (List<Common.Model.Purchasing.SearchWMSparePartResponse>)parameterDictionary["SparesList"];
                    if (transferOrderSparesResponse != null && transferOrderSparesResponse.Any())
                    {
                        var updateSparesList = transferOrderSparesResponse
                                                .GroupBy(x => new { x.ComponentId, x.PartId })
                                                .Select(x => x.FirstOrDefault()).ToList();
                        if (updateSparesList != null && updateSparesList.Any())
                            updateSparesList.ForEach(spare =>
                            {
                                SparesList.Add(new SearchWMSparePartResponseViewModel(
                                        spare, NavigationContext)
                                {
                                    IsAddToPurchaseBasket = true,
                                    RequestedQuantityChanged = RaiseCommandChanges
                                });
                            });
                    }
                }
                if (parameterDictionary.ContainsKey(NavigationParameterConstant.DeliveryLocation))
                {
                    // Convert.ToBoolean turns a null value into false. It throws if the value
                    // cannot be converted, for example a string other than "True" or "False".
                    ShowLocationColumn = Convert.ToBoolean(parameterDictionary[NavigationParameterConstant.DeliveryLocation]);
                }
            }
        }

        private bool CanAddToPurchaseBasket()
        {
            // Any row with a quantity value enables the command, even 0 or a negative number. The
            // save sends only quantities above zero, so a lone 0 enables the button but adds
            // nothing to the request.
            return (SparesList != null && SparesList.Any(spare => spare.RequestedOrderQty.HasValue));
        }

        private void AddToPurchaseBasket()
        {
            if (SparesList != null)
            {
                // The task is started without being awaited. Completion and errors are handled
                // inside AddToPurchaseBasketAsync.
                var task = AddToPurchaseBasketAsync();
            }
        }

        private async Task AddToPurchaseBasketAsync()
        {
            if (SparesList == null)
                return;
            AddIsBusy();
            // A null RequestedOrderQty compares as false against 0, so rows without a quantity are
            // excluded along with zero and negative ones.
            var sparesList = SparesList.Where(spare => spare.RequestedOrderQty > 0)
                .Select(spare => spare.Entity)
                .ToList();
            List<SearchSparePartResponse> spareParts = CopySparesListForPurchaseBasket(sparesList);

            // VesselId comes from the first row of the whole SparesList, including rows filtered
            // out above. It is the default value if the list is empty.
            var request = new SparePurchaseBasketRequest()
            {
                VesselId = SparesList.Select(x => x.VesId).FirstOrDefault(),
                MlaIdSource = EnumsHelper.GetKeyValue(PurchaseBasketSource.RequestUpload),
                SpareParts = spareParts
            };

            UpdateResponse<bool> response = null;
            // Releasing the previous token before creating a new one means a repeated save
            // replaces the earlier request's cancellation token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.SaveSparePurchaseBasket(request, false, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                // The busy indicator is removed whether the call succeeds, throws or is cancelled.
                // A cancelled call leaves response null, so no alert is shown and the dialog stays
                // open.
                RemoveIsBusy();
            }

            if (response != null && response.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Spares added to Purchase Basket successfully.");
                // Listeners registered for this token receive true and can refresh the purchase
                // basket count.
                Messenger.Default.Send(true, "RefreshWMPurchaseBasketCountToken");
                CloseAfterSave();
            }
        }

        /// <summary>
        /// This method maps each row to the request shape: ComponentId becomes PtrId and PartId
        /// becomes VivId. A null quantity becomes 0 through GetValueOrDefault. A null or empty
        /// input gives an empty list.
        /// </summary>
        private List<SearchSparePartResponse> CopySparesListForPurchaseBasket(List<Common.Model.Purchasing.SearchWMSparePartResponse> sparesList)
        {
            var spareParts = new List<SearchSparePartResponse>();
            if (sparesList != null && sparesList.Any())
            {
                foreach (var spare in sparesList)
                {
                    var sparePart = new SearchSparePartResponse();
                    sparePart.PtrId = spare.ComponentId;
                    sparePart.VivId = spare.PartId;
                    sparePart.VesId = spare.VesId;
                    sparePart.RequestedQuantity = spare.RequestedOrderQty.GetValueOrDefault();
                    sparePart.Remark = spare.Remark;
                    spareParts.Add(sparePart);
                }
            }
            return spareParts;
        }

        #endregion

        /// <summary>
        /// This method cleans up the child collection before dropping it. Clearing the command
        /// field means the getter would build a new command if accessed again.
        /// </summary>
        public override void Cleanup()
        {
            if (_sparesList != null)
            {
                _sparesList.Cleanup();
                _sparesList = null;
            }
            _addToPurchaseBasketCommand = null;
            base.Cleanup();
        }
    }
}
