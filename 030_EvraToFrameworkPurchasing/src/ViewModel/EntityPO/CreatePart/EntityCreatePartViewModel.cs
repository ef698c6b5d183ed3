/*
 * Drives a dialog that attaches a product to a component, either by picking an existing inventory
 * row from a search list or by entering a new product. RefreshAsync must run first: it reads the
 * company id, component id and callback from a navigation dictionary, builds PartDetail and
 * PartList, and loads measurement units. Selecting a row in PartList calls back into
 * OnSelectedPartChanged, which starts a server check that sets _isPartAlreadyExist. Save then maps
 * the component to the selected row or, in add-new mode, validates and saves PartDetail after a
 * name and maker-reference duplicate check. On success the inventory id goes to the callback and
 * the view closes, and busy-counter pairs keep CanClose false while a call runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using System.ComponentModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.CreatePart
{
    using EntityInventory = EvraTo.Contracts.Custom.EntityPurchasing.EntityInventory;

    public class EntityCreatePartViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Callback taken from the navigation parameter in RefreshAsync; it receives the inventory
        /// id of the part that was mapped or created.
        /// </summary>
        private Action<string> _onNewPartAdded;
        private EntitySearchSparePartCollectionViewModel _partList;
        private List<Lookup> _measurementUnitList;
        /// <summary>
        /// Result of the last server check for the selected row. It is reset to false on every
        /// selection change and read by Save to refuse mapping a duplicate.
        /// </summary>
        private bool _isPartAlreadyExist;
        /// <summary>
        /// Switches Save from mapping the selected row to saving the new PartDetail; only AddNew
        /// sets it, and nothing here clears it.
        /// </summary>
        private bool _isAddNew;
        private EntityInventoryViewModel _partDetail;

        public EntitySearchSparePartCollectionViewModel PartList
        {
            get { return _partList; }
            set { Set(() => PartList, ref _partList, value); }
        }

        public List<Lookup> MeasurementUnitList
        {
            get { return _measurementUnitList; }
            set { Set(() => MeasurementUnitList, ref _measurementUnitList, value); }
        }

        /// <summary>
        /// Company and component ids from the navigation parameter; they scope the list search,
        /// both existence checks and both save requests.
        /// </summary>
        private string _coyId { get; set; }
        private string _componentId { get; set; }

        public bool IsAddNew
        {
            get { return _isAddNew; }
            set { Set(() => IsAddNew, ref _isAddNew, value); }
        }

        public EntityInventoryViewModel PartDetail
        {
            get { return _partDetail; }
            set { Set(() => PartDetail, ref _partDetail, value); }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        private RelayCommand _addNewCommand;
        public RelayCommand AddNewCommand
        {
            get { return _addNewCommand ?? (_addNewCommand = new RelayCommand(AddNew, CanAddNew)); }
        }

        public EntityCreatePartViewModel() : base("Add New Product", "Add New Product") { }

        /// <summary>
        /// Runs only when a row with an entity is selected. A cancelled call leaves the flag at the
        /// false set by OnSelectedPartChanged, so Save would then allow mapping. Commands are
        /// raised at the end so Save's state follows the result.
        /// </summary>
        private async Task CheckPartExistsAsync()
        {
            if (PartList != null && PartList.SelectedItem != null && PartList.SelectedItem.Entity != null)
            {
                EntComponentPartCheckRequest request = new EntComponentPartCheckRequest()
                {
                    AccountingCompanyId = _coyId,
                    ComponentId = _componentId,
                    EntPurchInventoryId = PartList.SelectedItem.EntPurchInventoryId
                };
                this.AddIsBusy();
                var cancelToken = this.CreateCurrentCancelationToken();
                try
                {
                    _isPartAlreadyExist = await this.VMService.DataService.PurchasingDataserviceAPI.CheckPartExistsInEntComponent(request, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally { this.RemoveIsBusy(); }
                if (_isPartAlreadyExist)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "Product already exists !");
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Handler for SaveCommand. In existing-row mode it uses the cached duplicate flag instead
        /// of querying again.
        /// </summary>
        private void Save()
        {
            if (IsAddNew)
            {
                if (PartDetail.Validate())
                {
                    // The task is not awaited, so Save returns at once and the outcome is reported
                    // through dialogs.
                    _ = SaveSparePartDetail();
                }
            }
            else
            {
                if (_isPartAlreadyExist)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "Product already exists !");
                }
                else
                {
                    _ = MapComponentToExistingInventory();
                }
            }
        }

        /// <summary>
        /// Links the component to the selected inventory item without refetching. Success is judged
        /// by RecordsAffected &gt; 0, so a cancelled call, which leaves response null, ends in the
        /// failure alert.
        /// </summary>
        private async Task MapComponentToExistingInventory()
        {
            if (PartList != null
                && PartList.SelectedItem != null
                && PartList.SelectedItem.Entity != null)
            {
                this.AddIsBusy();
                // The current token is released before a new one is created for this request.
                this.ReleaseCurrentCancelationToken();
                var cancelToken = this.CreateCurrentCancelationToken();
                UpdateResponse<MapEntSpareComponent> response = null;
                try
                {
                    MapEntSpareComponent request = new MapEntSpareComponent();
                    request.EntPurchInventoryId = PartList.SelectedItem.Entity.EntPurchInventoryId;
                    request.ComponentId = _componentId;
                    var req = new MapEntPurchaseSpareComponentRequest()
                    {
                        Item = request,
                        RefetchAfterSave = false
                    };
                    response = await this.VMService.DataService.PurchasingDataserviceAPI.MapEntPurchaseSpareComponent(req, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                    // Dirty state is cleared whether or not the call succeeded.
                    this.ClearIsDirty();
                }
                if (response != null && response.RecordsAffected > 0)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Normal, "Spare part added successfully.");
                    if (_onNewPartAdded != null)
                    {
                        _onNewPartAdded.Invoke(this.PartList.SelectedItem.Entity.EntPurchInventoryId);
                    }
                    CloseAfterSave();
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "Adding spare part failed.");
                }
            }
        }

        /// <summary>
        /// Runs a duplicate check by company, name and maker reference, then the save.
        /// RefetchAfterSave is true so result.Result holds the stored item whose EpiId goes to the
        /// callback. It reuses the current token instead of creating one.
        /// </summary>
        private async Task SaveSparePartDetail()
        {
            System.Threading.CancellationToken token = GetCurrentCancellationToken();
            bool isExist = await CheckIfPartExistsAsync(new EntityInventory()
            {
                CoyId = _coyId,
                EntityInventoryName = PartDetail.EntityInventoryName,
                MakerReferenceNumber = PartDetail.MakerReferenceNumber
            }, token);

            if (isExist)
            {
                this.VMService.DialogService.Alert("Product already exists !");
            }
            else if (PartDetail != null)
            {
                // Stamps the component and company onto the entity so the new product is linked to
                // the component in the same save.
                PartDetail.MappedComponent = new EntityPurchInventoryEquip() { EppId = _componentId };
                PartDetail.CoyId = _coyId;

                this.AddIsBusy();
                UpdateResponse<EntityInventory> result = null;
                try
                {
                    SaveEntitySparePartDetailRequest request = new SaveEntitySparePartDetailRequest()
                    {
                        Item = PartDetail.Entity,
                        RefetchAfterSave = true
                    };
                    result = await this.VMService.DataService.PurchasingDataserviceAPI.SaveEntitySparePartDetail(request, token);
                }
                catch (OperationCanceledException) { }
                finally { this.RemoveIsBusy(); }
                if (result != null && result.OperationSuccess)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Normal, "Product added successfully.");
                    if (_onNewPartAdded != null)
                    {
                        _onNewPartAdded(result.Result.EpiId);
                    }
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "Adding product failed.");
                }
                // This runs after both the success and the failure alert, so the view closes
                // either way.
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Cancellation returns false, so the caller goes on to save.
        /// </summary>
        private async Task<bool> CheckIfPartExistsAsync(EntityInventory part, System.Threading.CancellationToken token)
        {
            bool isExist = false;
            this.AddIsBusy();
            try
            {
                isExist = await this.VMService.DataService.PurchasingDataserviceAPI.CheckEntityInventoryPartExist(part, token);

            }
            catch (OperationCanceledException) { }
            finally { this.RemoveIsBusy(); }
            return isExist;
        }

        /// <summary>
        /// Add-new mode needs a dirty PartDetail; selection mode only needs a selected row.
        /// Example: IsAddNew false, a row selected, PartDetail clean gives false || (true
        /// &amp;&amp; true) = true.
        /// </summary>
        public bool CanSave()
        {
            return (PartDetail != null && PartDetail.IsDirty) || (!IsAddNew && (PartList != null && PartList.SelectedItem != null));
        }

        private bool CanAddNew()
        {
            return true;
        }

        /// <summary>
        /// Handler for AddNewCommand; CanAddNew always returns true, so it is always enabled.
        /// </summary>
        protected void AddNew()
        {
            IsAddNew = true;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Called by PartList on each selection change. The flag is reset first so a result from an
        /// earlier row cannot block Save. The check is started without awaiting and raises commands
        /// again when it finishes.
        /// </summary>
        private void OnSelectedPartChanged()
        {
            _isPartAlreadyExist = false;
            if (PartList != null && PartList.SelectedItem != null)
            {
                _ = CheckPartExistsAsync();
            }
            RaiseCommandChanges();
        }

        private void OnClosed(object sender, EventArgs e)
        {
            ClearAllIsDirty();
        }

        /// <summary>
        /// Clears each row, then the list, then this view model.
        /// </summary>
        private void ClearAllIsDirty()
        {
            if (PartList != null)
            {
                foreach (EntityInventoryResponseViewModel item in PartList)
                {
                    item.ClearIsDirty();
                }
                PartList.ClearIsDirty();
            }
            base.ClearIsDirty();
        }

        /// <summary>
        /// Dirty state feeds CanSave, so both commands are requeried.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            RaiseCommandChanges();
            base.OnIsDirtyChanged();
        }

        /// <summary>
        /// Commands are created lazily on first getter access, so before binding there is nothing
        /// to notify.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_addNewCommand != null)
            {
                _addNewCommand.RaiseCanExecuteChanged();
            }
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// PartDetail is rebuilt on every call, discarding entered values, while PartList is
        /// created once and reused.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            PartDetail = new EntityInventoryViewModel(this.NavigationContext);
            PartDetail.PropertyChanged += PartDetail_PropertyChanged;

            if (parameter != null)
            {
                // Expects a dictionary with keys CoyId, ComponentId and Action, the last holding
                // an Action<string>. With a null parameter the earlier ids and callback stay.
                var input = parameter as Dictionary<string, object>;
                _coyId = input["CoyId"].ToString();
                _componentId = input["ComponentId"].ToString();
                _onNewPartAdded = (Action<string>)input["Action"];
            }

            if (PartList == null)
            {
                PartList = new EntitySearchSparePartCollectionViewModel();
                PartList.RaiseParentCommandChanges += OnSelectedPartChanged;
            }
            // The search is scoped to the company only when an id is present.
            if (!string.IsNullOrWhiteSpace(_coyId))
            {
                PartList.Request.COYId = _coyId;
            }

            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var cancelToken = this.CreateCurrentCancelationToken();
            try
            {
                // Loaded with a null request; on cancellation the list keeps its previous value.
                MeasurementUnitList = await this.VMService.DataService.SSMarinePMSOrdersAPI.GetMeasurementUnitList(null, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally { this.RemoveIsBusy(); }
        }

        private void PartDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Closing is refused while any busy counter is held.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }

        /// <summary>
        /// Drops owned view models and both commands, so the commands are rebuilt on next access.
        /// </summary>
        public override void Cleanup()
        {
            if (PartList != null)
            {
                PartList.CleanupItems();
                PartList.Clear();
                PartList.Cleanup();
                PartList = null;
            }
            if (_partDetail != null)
            {
                _partDetail.Cleanup();
                _partDetail = null;
            }
            if (MeasurementUnitList != null)
            {
                MeasurementUnitList.Clear();
                MeasurementUnitList = null;
            }
            if (_onNewPartAdded != null)
            {
                _onNewPartAdded = null;
            }

            _saveCommand = null;
            _addNewCommand = null;
            base.Cleanup();
        }
    }
}
