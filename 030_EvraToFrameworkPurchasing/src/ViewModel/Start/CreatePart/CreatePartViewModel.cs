/*
 * Drives a dialog that attaches a spare part to one vessel component in one of two ways. It can
 * map a part picked from a searchable list of existing inventory, or save a new inventory record
 * typed into the form. RefreshAsync must run first: it receives the vessel id, the component id
 * and a completion callback, then loads the measurement units. Picking a part starts a server
 * check of whether that part is already mapped to the component, and the result gates Save in pick
 * mode. After either save path ends, a dialog reports the outcome, the callback receives the
 * inventory id on success, and the view closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.VesselPMS;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreatePart
{
    public class CreatePartViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// Completion callback passed in through RefreshAsync; it is called with an entity holding
        /// only the inventory id after a successful save or mapping.
        /// </summary>
        private Action<VesInventoryEntity> _onNewPartAdded;
        private RelayCommand _saveCommand;
        private RelayCommand _addNewCommand;
        private SparePartScrollCollectionViewModel _partList;
        private string _partName;
        private string _makersReference;
        private string _drawingPosition;
        private List<Lookup> _measurementUnitList;
        private Lookup _selectedMeasurementUnit;
        /// <summary>
        /// Result of the last existence check for the selected part; it is reset on every selection
        /// change and read by Save to refuse mapping a part that is already mapped.
        /// </summary>
        private bool _isPartAlreadyExist;
        #endregion

        #region Properties

        /// <summary>
        /// Both commands are created on first access, which is why RaiseCommandChanges checks their
        /// fields for null.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        public RelayCommand AddNewCommand => _addNewCommand ?? (_addNewCommand = new RelayCommand(AddNew, CanAddNew));

        public SparePartScrollCollectionViewModel PartList { get => _partList; set => Set(() => PartList, ref _partList, value); }

        /// <summary>
        /// An edit to a form field marks the view dirty, which enables Save in new-part mode
        /// through CanSave and OnIsDirtyChanged.
        /// </summary>
        public string PartName { get => _partName; set { if (Set(() => PartName, ref _partName, value)) { AddIsDirty(); } } }

        public string MakersReference { get => _makersReference; set { if (Set(() => MakersReference, ref _makersReference, value)) { AddIsDirty(); } } }

        public string DrawingPosition { get => _drawingPosition; set { if (Set(() => DrawingPosition, ref _drawingPosition, value)) { AddIsDirty(); } } }

        public List<Lookup> MeasurementUnitList { get => _measurementUnitList; set => Set(() => MeasurementUnitList, ref _measurementUnitList, value); }

        public Lookup SelectedMeasurementUnit { get => _selectedMeasurementUnit; set { if (Set(() => SelectedMeasurementUnit, ref _selectedMeasurementUnit, value)) { AddIsDirty(); } } }

        /// <summary>
        /// Set only from RefreshAsync's parameter, as is _componentId below; both are sent with the
        /// server requests made here.
        /// </summary>
        private string _vesselId { get; set; }

        private string _componentId { get; set; }

        private string _comment;
        public string Comment { get => _comment; set { if (Set(() => Comment, ref _comment, value)) { AddIsDirty(); } } }

        private bool _isAddNew;
        /// <summary>
        /// False means pick mode, where an existing part is mapped; true means new-part mode, where
        /// the typed fields are validated and saved. Outside the designer only AddNew sets it to
        /// true.
        /// </summary>
        public bool IsAddNew { get => _isAddNew; set => Set(() => IsAddNew, ref _isAddNew, value); }

        private bool _isPartSearched;
        /// <summary>
        /// Set by the first search-result notification from the list and never reset here; it is
        /// what enables AddNewCommand.
        /// </summary>
        public bool IsPartSearched { get => _isPartSearched; set { if (Set(() => IsPartSearched, ref _isPartSearched, value)) { RaiseCommandChanges(); } } }


        #endregion

        #region Constructors

        public CreatePartViewModel() : base("Add New Part", "Add New Part", null)
        {
            // Sample values for the designer only; the second unit list replaces the first, so the
            // designer shows the "PC" unit.
            if (IsInDesignMode)
            {
                if (MeasurementUnitList == null)
                {
                    MeasurementUnitList = new List<Lookup>();
                    MeasurementUnitList.Add(new Lookup { Description = "Piece", Identifier = "1" });
                }

                SelectedMeasurementUnit = MeasurementUnitList.FirstOrDefault();
                Comment = "Test comment";
                IsAddNew = true;

                PartName = "Part 1";
                MakersReference = "Maker reference 1";
                DrawingPosition = "Drawing Position 1";
                MeasurementUnitList = new List<Lookup>();
                MeasurementUnitList.Add(new Lookup() { Description = "PC", Identifier = "PC", LongDescription = "PC" });
                SelectedMeasurementUnit = MeasurementUnitList.FirstOrDefault();
            }

            CreateValidationRules();

            Closed += OnClosed;

            // _vesselId has not been assigned yet when the constructor runs, so RefreshAsync sets
            // the list's vessel id again once the parameter arrives.
            PartList = new SparePartScrollCollectionViewModel(NavigationContext);
            PartList.VesselId = _vesselId;
            PartList.OnSelectedItemChangedAction += OnSelectedPartChanged;
            PartList.OnSearchResultChangedAction += OnPartSearchChanged;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Each rule returns a message when its value is missing and string.Empty otherwise. In
        /// new-part mode Save continues only if Validate passes; drawing position and comment are
        /// optional.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => PartName, () => string.IsNullOrWhiteSpace(PartName) ? "Part name is mandatory." : string.Empty);

            AddPropertyValidation(() => MakersReference, () => string.IsNullOrWhiteSpace(MakersReference) ? "Makers reference is mandatory." : string.Empty);

            AddPropertyValidation(() => SelectedMeasurementUnit, () => SelectedMeasurementUnit == null ? "Measurement unit is mandatory." : string.Empty);
        }

        /// <summary>
        /// Asks the server whether the selected part is already mapped to this component. A
        /// cancelled request leaves the flag as OnSelectedPartChanged reset it, false, so no alert
        /// is shown.
        /// </summary>
        private async Task CheckPartExistsInVesComponent()
        {
            if (PartList != null && PartList.SelectedItem != null && PartList.SelectedItem.Entity != null)
            {
                AddIsBusy();
                var cancelToken = CreateCurrentCancelationToken();

                try
                {
                    _isPartAlreadyExist = await VMService.DataService.VesselPMSService.CheckPartExistsInVesComponent(new CheckPartExistsInVesComponentRequest
                    {
                        VesselId = _vesselId,
                        ComponentId = _componentId,
                        PartId = PartList.SelectedItem.Entity.PartId
                    }, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (_isPartAlreadyExist)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Spare part already exists !");
                }

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// In new-part mode the typed fields are validated and saved as a new inventory record. In
        /// pick mode the selected part is mapped unless the last check found it already mapped. The
        /// tasks are not awaited, so Save returns at once and the outcome is reported through
        /// dialogs.
        /// </summary>
        private void Save()
        {

            if (IsAddNew)
            {
                if (Validate())
                {
                    var saveResponse = SaveSparePartDetail();
                }
            }
            else
            {
                if (_isPartAlreadyExist)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Spare part already exists !");
                }
                else
                {
                    var mapResponse = MapComponentToExistingInventory();
                }
            }
        }

        /// <summary>
        /// Sends a one-element mapping list that links the selected inventory record and part to
        /// _componentId. Success means RecordsAffected above zero. A cancelled call leaves response
        /// null and is reported as a failure, and the view closes in both cases.
        /// </summary>
        private async Task MapComponentToExistingInventory()
        {
            if (PartList != null && PartList.SelectedItem != null && PartList.SelectedItem.Entity != null)
            {
                AddIsBusy();

                ReleaseCurrentCancelationToken();

                var cancelToken = CreateCurrentCancelationToken();
                UpdateResponse<List<MapSpareComponent>> response = null;

                try
                {
                    List<MapSpareComponent> request = new List<MapSpareComponent>();

                    MapSpareComponent detail = new MapSpareComponent();
                    detail.VesselInventoryId = PartList.SelectedItem.Entity.VesselInventoryId;
                    detail.PartId = PartList.SelectedItem.Entity.PartId;
                    detail.ComponentId = _componentId;

                    request.Add(detail);

                    response = await VMService.DataService.VesselServiceCoreAPI.MapSpareComponent(request, false, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                    ClearIsDirty();
                }



                if (response != null && response.RecordsAffected > 0)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Spare part added successfully.");

                    if (_onNewPartAdded != null)
                    {
                        // Only the inventory id is filled in; the callback receives no other part
                        // data.
                        _onNewPartAdded(new VesInventoryEntity { VivId = PartList.SelectedItem.Entity.VesselInventoryId });
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Adding spare part failed.");
                }

                CloseAfterSave();
            }
        }

        /// <summary>
        /// Builds a new inventory record from the form fields, using the chosen unit's Identifier
        /// and one mapping to _componentId marked as not deleted.
        /// </summary>
        private async Task SaveSparePartDetail()
        {
            VesselInventory vesselInventory = new VesselInventory();
            vesselInventory.VesId = _vesselId;
            vesselInventory.VesselInventoryName = PartName;
            vesselInventory.MakerReferenceNumber = MakersReference;
            vesselInventory.DrawingPosition = DrawingPosition;
            vesselInventory.Comments = Comment;

            if (SelectedMeasurementUnit != null)
            {
                vesselInventory.MeasurementUnit = SelectedMeasurementUnit.Identifier;
            }

            vesselInventory.MappedComponents = new List<VesselInventoryEquip>();

            VesselInventoryEquip component = new VesselInventoryEquip();
            component.PtrId = _componentId;
            component.Deleted = false;

            vesselInventory.MappedComponents.Add(component);

            AddIsBusy();

            ReleaseCurrentCancelationToken();

            var cancelToken = CreateCurrentCancelationToken();

            UpdateResponse<VesselInventory> addSupplierResponse = null;

            try
            {
                addSupplierResponse = await VMService.DataService.VesselServiceCoreAPI.SaveSparePartDetail(vesselInventory, true, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
                // Clears dirty state on the list items, the list and this view, so CanSave no
                // longer sees the form edits.
                ClearAllIsDirty();
            }

            // Success needs both affected records and a returned record, because the callback
            // takes the new VivId from Result.
            if (addSupplierResponse != null
                && addSupplierResponse.RecordsAffected > 0
                && addSupplierResponse.Result != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Spare part added successfully.");

                if (_onNewPartAdded != null)
                {
                    _onNewPartAdded(new VesInventoryEntity { VivId = addSupplierResponse.Result.VivId });
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Adding spare part failed.");
            }

            // Runs whether the save succeeded, failed or was cancelled.
            CloseAfterSave();
        }

        /// <summary>
        /// Example: in pick mode with a part selected and nothing typed, IsDirty is false but the
        /// second term is true, so Save is enabled. In new-part mode with no edits, both terms are
        /// false.
        /// </summary>
        public bool CanSave()
        {
            return IsDirty || (!IsAddNew && PartList != null && PartList.SelectedItem != null);
        }

        /// <summary>
        /// Adding a new part is offered only after the list has reported a search result change.
        /// </summary>
        private bool CanAddNew()
        {
            return IsPartSearched;
        }

        protected void AddNew()
        {
            IsAddNew = true;

            RaiseCommandChanges();
        }

        /// <summary>
        /// The flag is reset first so the previous part's result does not apply to the new
        /// selection. The check is not awaited, so the flag stays false until the server answers.
        /// </summary>
        private void OnSelectedPartChanged()
        {
            _isPartAlreadyExist = false;

            if (PartList != null && PartList.SelectedItem != null)
            {
                var task = CheckPartExistsInVesComponent();
            }

            RaiseCommandChanges();
        }

        private void OnPartSearchChanged()
        {
            IsPartSearched = true;

            RaiseCommandChanges();
        }

        /// <summary>
        /// Closing the view discards dirty state on the list and its items as well as on this view.
        /// </summary>
        private void OnClosed(object sender, EventArgs e)
        {
            ClearAllIsDirty();
        }

        /// <summary>
        /// Items are cast to VesselInventoryResponseWrapper as they are enumerated.
        /// </summary>
        private void ClearAllIsDirty()
        {
            if (PartList != null)
            {
                foreach (VesselInventoryResponseWrapper item in PartList)
                {
                    item.ClearIsDirty();
                }

                PartList.ClearIsDirty();
            }

            base.ClearIsDirty();
        }

        /// <summary>
        /// CanSave reads IsDirty, so every dirty change re-evaluates the commands.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            RaiseCommandChanges();

            base.OnIsDirtyChanged();
        }

        /// <summary>
        /// A command field stays null until its property is first read, and then there is nothing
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

        #endregion

        #region Public Methods

        /// <summary>
        /// The parameter must be a dictionary with VesselId, ComponentId and Action entries. Any
        /// other type makes input null, and a missing key throws. With a null parameter the earlier
        /// ids and callback are kept.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // Clears the unit choice so an earlier selection does not carry over; through the
            // setter this marks the view dirty if a unit was set.
            SelectedMeasurementUnit = null;

            if (parameter != null)
            {
                var input = parameter as Dictionary<string, object>;
                _vesselId = input["VesselId"].ToString();
                _componentId = input["ComponentId"].ToString();
                _onNewPartAdded = (Action<VesInventoryEntity>)input["Action"];
            }

            // Rebuilds the list with the same two handlers as the constructor when Cleanup has set
            // it to null.
            if (PartList == null)
            {
                PartList = new SparePartScrollCollectionViewModel(NavigationContext);
                PartList.OnSelectedItemChangedAction += OnSelectedPartChanged;
                PartList.OnSearchResultChangedAction += OnPartSearchChanged;
            }

            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                PartList.VesselId = _vesselId;
            }

            AddIsBusy();

            ReleaseCurrentCancelationToken();

            var cancelToken = CreateCurrentCancelationToken();

            try
            {
                // On cancellation the previous unit list is kept.
                MeasurementUnitList = await VMService.DataService.SSMarinePMSOrdersAPI.GetMeasurementUnitList(null, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Closing is refused while a request has the view marked busy.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }

        /// <summary>
        /// Releases the list, the units, the callback and the commands. The commands are rebuilt on
        /// next access and the list by RefreshAsync.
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

            if (SelectedMeasurementUnit != null)
            {
                SelectedMeasurementUnit = null;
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
        #endregion
    }
}
