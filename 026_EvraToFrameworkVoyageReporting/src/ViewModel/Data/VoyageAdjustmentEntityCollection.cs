/*
 * Backs a grid of fuel-correction rows for a sea passage and keeps a second list,
 * consumptionForSave, which holds the corrections handed on for saving. The constructor stores the
 * caller's lists and builds one extra fuel column per applicable fuel type. InitialiseData then
 * copies the stored adjustments into consumptionForSave, loads lookup lists and builds the rows.
 * Add, edit and view fill the shared VoyageListParameter and navigate to the add/edit correction
 * view. AddEditVoyageAdjustment, handed over as the parameter's AddEditAction, merges the returned
 * correction into both lists. UpdateCount then recomputes the count, the distance total and the
 * column footers, and marks the data dirty.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    /// <summary>
    /// Rows are PosEventFuelCorrectionDetailViewModel. A correction without equipment shows as one
    /// row, while a correction with equipment shows as one row per equipment entry.
    /// consumptionForSave keeps one entry per correction, so the two lists can differ in length and
    /// are matched by FcdId, FcaId or the unique identifiers.
    /// </summary>
    public class VoyageAdjustmentEntityCollection : BaseEntityCollection<PosEventFuelCorrectionDetailViewModel>
    {
        /// <summary>
        /// Called by RaiseExternalChange whenever UpdateCount marks the data dirty. It is also
        /// passed to each row built in InitialiseItems as that row's ExternalChange. Cleanup sets
        /// it to null.
        /// </summary>
        private Action _externalChange = null;
        /// <summary>
        /// Invoked, when set, just before ExecuteAdd and EditCII clone FuelWithConsumptionList into
        /// the parameter, so anything it changes there is included in the clone. Null means the
        /// step is skipped. Cleanup sets it to null.
        /// </summary>
        public Action UpdateFuelConsumptions;
        /// <summary>
        /// UpdateCount writes this field directly and then raises CorrectionCount itself, so the
        /// notification fires on every recount even when the number is unchanged.
        /// </summary>
        private int _correctionCount;
        /// <summary>
        /// Number of rows not flagged IsDeleted, as last computed by UpdateCount.
        /// </summary>
        [PropertyName("CorrectionCount")]
        public int CorrectionCount
        {
            get
            {
                return _correctionCount;
            }
            set
            {
                Set(() => this.CorrectionCount, ref _correctionCount, value);
            }
        }

        /// <summary>
        /// Cloned into the parameter's FuelType on add and edit. ViewCII uses
        /// _applicableFuelTypeIds instead. Cleanup drops the reference without clearing the list.
        /// </summary>
        private List<PortEventAttributeDetail> _fuelWithConsumptionList;
        public List<PortEventAttributeDetail> FuelWithConsumptionList
        {
            get
            {
                return _fuelWithConsumptionList;
            }
            set
            {
                this.Set(() => this.FuelWithConsumptionList, ref _fuelWithConsumptionList, value);
            }
        }
        /// <summary>
        /// Comes from the constructor. It drives the extra grid columns, one per entry, and filters
        /// FuelTypes by RobTypeId. When it is null or empty, ExecuteAdd only shows an alert.
        /// Cleanup clears this list in place, which also empties the list object the caller passed
        /// in.
        /// </summary>
        private List<PortEventAttributeDetail> _applicableFuelTypeIds;
        /// <summary>
        /// All lookup rows with code T, as loaded by GetPosAttributeLookupAsync. FuelTypes is
        /// filtered from it, and AddFuelType picks entries from it.
        /// </summary>
        private List<PosAttributeLookupDetail> _allFuelTypes;
        /// <summary>
        /// Cloned into the parameter's ConsumptionList on add, edit and view, so the target view
        /// gets its own copy.
        /// </summary>
        private List<PortEventAttributeMappingDetail> _consumptionList;
        /// <summary>
        /// Lookup rows with code V. They are kept until Cleanup.
        /// </summary>
        private List<PosAttributeLookupDetail> _fuelCorrectionTypeAttributes;
        private List<PosAttributeLookupDetail> _fuelCorrectionTypes;
        /// <summary>
        /// Lookup rows with code U. They are set to null when the lookup call returns nothing.
        /// </summary>
        public List<PosAttributeLookupDetail> FuelCorrectionTypes
        {
            get
            {
                return _fuelCorrectionTypes;
            }
            set
            {
                Set(() => this.FuelCorrectionTypes, ref _fuelCorrectionTypes, value);
            }
        }

        private List<PosAttributeLookupDetail> _unitTypes;
        /// <summary>
        /// Lookup rows with code W. They are set to null when the lookup call returns nothing.
        /// </summary>
        public List<PosAttributeLookupDetail> UnitTypes
        {
            get
            {
                return _unitTypes;
            }
            set
            {
                Set(() => this.UnitTypes, ref _unitTypes, value);
            }
        }
        private List<PosAttributeLookupDetail> _fuelTypes;
        /// <summary>
        /// The subset of _allFuelTypes whose PlkId matches a RobTypeId in _applicableFuelTypeIds,
        /// or all of them when no applicable list exists. AddFuelType can extend it later.
        /// </summary>
        public List<PosAttributeLookupDetail> FuelTypes
        {
            get
            {
                return _fuelTypes;
            }
            set
            {
                Set(() => this.FuelTypes, ref _fuelTypes, value);
            }
        }
        /// <summary>
        /// Correction entities given to the constructor. Both consumptionForSave and the grid rows
        /// are built from them during initialisation. Cleanup clears the caller's list in place.
        /// </summary>
        private List<PosEventFuelCorrectionDetail> _adjustmentDetails;
        private bool _isViewMode;
        /// <summary>
        /// Shared navigation parameter that add, edit and view overwrite before each navigation.
        /// When it is null, add, edit and delete are disabled. Its SpaId is read when equipment
        /// rows are built.
        /// </summary>
        private VoyageListParameter _parameter;
        /// <summary>
        /// Working list of corrections passed on for saving. Deletes here usually set IsDeleted
        /// rather than removing the entry, so the flag travels with the saved data. One branch of
        /// ExecuteDelete removes an entry outright.
        /// </summary>
        public List<PosEventFuelCorrectionDetailViewModel> consumptionForSave;
        /// <summary>
        /// Set only by GetCIIConsumptionDetails. SetConsumptionList reads its
        /// PlkIdFuelCorrectionParent and uses null while it has not been loaded.
        /// </summary>
        private PosFuelCorrectionDetail _posFuelCorrection;
        /// <summary>
        /// Built by ToSendCorrectionVM and handed over as the parameter's SharedObject for edit and
        /// view. When ToSendCorrectionVM finds no matching entry, this keeps whatever it held
        /// before.
        /// </summary>
        private PosFuelCorrectionDetailViewModel _selectedItemForEdit;

        private DateTime? _prevReportDate;
        private DateTime? _currentNoonDate;
        /// <summary>
        /// Setting a different value pushes the date to every existing row. Assigning the same
        /// value does nothing, because Set returns false.
        /// </summary>
        public DateTime? PrevReportDate
        {
            get
            {
                return _prevReportDate;
            }
            set
            {
                if (Set(() => PrevReportDate, ref _prevReportDate, value))
                {
                    SetPreviousDateForItems();
                }
            }
        }

        /// <summary>
        /// Works like PrevReportDate. Only a real change is copied to each row, through
        /// SetCurrentNoonDateForItems.
        /// </summary>
        public DateTime? CurrentNoonDate
        {
            get
            {
                return _currentNoonDate;
            }
            set
            {
                if (Set(() => CurrentNoonDate, ref _currentNoonDate, value))
                {
                    SetCurrentNoonDateForItems();
                }
            }
        }

        private decimal? _totalDistance;
        /// <summary>
        /// Recomputed by SetVisibility and InitialiseItems. Each real change also raises
        /// TotalDistanceVisibility, because that property has no backing field of its own.
        /// </summary>
        public decimal? TotalDistance
        {
            get
            {
                return _totalDistance;
            }
            set
            {
                if (Set(() => this.TotalDistance, ref _totalDistance, value))
                {
                    RaisePropertyChanged(() => this.TotalDistanceVisibility);
                }
            }
        }

        /// <summary>
        /// Treats null as 0, so the distance total shows only for a strictly positive sum. For
        /// example, null or 0 gives false and 0.1 gives true.
        /// </summary>
        public bool TotalDistanceVisibility
        {
            get
            {
                return TotalDistance.GetValueOrDefault() > 0;
            }
        }
        private bool _equipmentVisibility;
        /// <summary>
        /// True when at least one row has a non-empty EquipmentName. It is set in InitialiseItems
        /// and SetVisibility.
        /// </summary>
        public bool EquipmentVisibility
        {
            get
            {
                return _equipmentVisibility;
            }
            set
            {
                this.Set(() => this.EquipmentVisibility, ref _equipmentVisibility, value);
            }
        }
        private SpecialisedObservableCollection<VoyageAdjustmentParameterGenricColumn> _additionalColumns;
        /// <summary>
        /// One column per applicable fuel type, built once in the constructor. SetColumnFooter
        /// later fills in the totals and hides columns whose total is not positive. It stays null
        /// when there are no applicable fuel types.
        /// </summary>
        public SpecialisedObservableCollection<VoyageAdjustmentParameterGenricColumn> AdditionalColumns
        {
            get
            {
                return _additionalColumns;
            }
            set
            {
                this.Set(() => this.AdditionalColumns, ref _additionalColumns, value);
            }
        }
        private decimal? _expectedDistance;
        /// <summary>
        /// Copied into the parameter on add and edit. ViewCII does not copy it.
        /// </summary>
        public decimal? ExpectedDistance
        {
            get
            {
                return _expectedDistance;
            }
            set
            {
                Set(() => ExpectedDistance, ref _expectedDistance, value);
            }
        }
        private RelayCommand _viewCorrectionCommand;
        /// <summary>
        /// Created lazily on first read, so it is never null to callers. It is enabled whenever a
        /// row is selected, with no security or ice-condition check, unlike add, edit and delete.
        /// </summary>
        public RelayCommand ViewCorrectionCommand
        {
            get
            {
                return _viewCorrectionCommand ?? (_viewCorrectionCommand = new RelayCommand(ViewCorrection, CanViewCorrection));
            }
        }
        /// <summary>
        /// Assignment order matters: _applicableFuelTypeIds must be stored before SetColumnList
        /// runs, because the columns are built from that field. The rows themselves are not created
        /// here; they wait for InitialiseData.
        /// </summary>
        public VoyageAdjustmentEntityCollection(INavigationContext navigationContext, List<PosEventFuelCorrectionDetail> adjustmentDetails, List<PortEventAttributeDetail> applicableFuelTypeIds, List<PortEventAttributeMappingDetail> consumptionList,
                VoyageListParameter parameter, Action raiseExternalChange, bool isViewMode) : base(navigationContext)
        {

            _adjustmentDetails = adjustmentDetails;
            _consumptionList = consumptionList;
            _applicableFuelTypeIds = applicableFuelTypeIds;
            _externalChange = raiseExternalChange;
            _isViewMode = isViewMode;
            _parameter = parameter;
            SetColumnList(_adjustmentDetails);
            // Created last. SetConsumptionList skips all work while this list is null, so it has
            // to exist before InitialiseDataAsync runs.
            consumptionForSave = new List<PosEventFuelCorrectionDetailViewModel>();
        }

        #region Method
        /// <summary>
        /// Add needs three things: the module security key must grant permission, a parameter must
        /// exist, and the passage must not be flagged IsCIIBetweenIceCondition.
        /// </summary>
        protected override bool CanAdd()
        {
            return VMService.ModuleService.GetSecurityKey("VoyageReporting", "7175F818-994C-4B0D-8633-662A9282BCD3").Permission && _parameter != null && !_parameter.IsCIIBetweenIceCondition;
        }
        /// <summary>
        /// Prepares the parameter for a new correction and navigates to the add/edit view. The
        /// result comes back through AddEditVoyageAdjustment.
        /// </summary>
        protected override void ExecuteAdd()
        {
            // With no applicable fuel types, the user gets an alert and the parameter is reset to
            // a blank add state. The method then returns without navigating.
            if (_applicableFuelTypeIds == null || (_applicableFuelTypeIds != null && _applicableFuelTypeIds.Count == 0))
            {
                _parameter.FcdId = null;
                VMService.DialogService.Alert("Kindly add Fuel ROB details to EOSP events.");
                _parameter.IsViewMode = false;
                _parameter.IsFromSeaPassage = true;
                _parameter.FuelType = _applicableFuelTypeIds.GetClone();
                _parameter.AddEditAction = AddEditVoyageAdjustment;
                _parameter.SharedObject = null;
                _parameter.IsEditMode = false;
                return;
            }
            if (_parameter != null)
            {
                if (UpdateFuelConsumptions != null)
                {
                    UpdateFuelConsumptions();
                }
                // FcdId null, IsEditMode false and a null SharedObject tell the target view there
                // is no existing correction to preload.
                _parameter.FcdId = null;
                _parameter.IsViewMode = false;
                _parameter.IsFromSeaPassage = true;
                _parameter.FuelType = FuelWithConsumptionList.GetClone();
                _parameter.ConsumptionList = _consumptionList.GetClone();
                _parameter.AddEditAction = AddEditVoyageAdjustment;
                _parameter.SharedObject = null;
                _parameter.IsEditMode = false;
                // The current noon date and the previous report date become the parameter's
                // CurrentNoonDate and LastEventDate, together with ExpectedDistance.
                _parameter.CurrentNoonDate = CurrentNoonDate;
                _parameter.LastEventDate = PrevReportDate;
                _parameter.ExpectedDistance = ExpectedDistance;
            }
            // Clearing the selection makes AddEditVoyageAdjustment treat the returned correction
            // as new and append a row. With a selected row whose Entity differs, it would
            // overwrite that row instead.
            if (SelectedItem != null)
            {
                SelectedItem = null;
            }
            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditCorrectionView(NavigationContext, _parameter);
        }
        /// <summary>
        /// Same permission and parameter rules as CanAdd, plus a row must be selected.
        /// </summary>
        protected override bool CanDelete()
        {
            return VMService.ModuleService.GetSecurityKey("VoyageReporting", "7175F818-994C-4B0D-8633-662A9282BCD3").Permission && SelectedItem != null && _parameter != null && !_parameter.IsCIIBetweenIceCondition;
        }
        /// <summary>
        /// Works on SelectedItem and not on the item argument. After marking the right save
        /// entries, it always removes the selected row from the grid and recounts.
        /// </summary>
        protected override Task ExecuteDelete(PosEventFuelCorrectionDetailViewModel item)
        {
            if (SelectedItem != null)
            {
                // A saved correction row with its own attribute details: every save entry sharing
                // its FcdId is flagged deleted, not removed.
                if (!string.IsNullOrWhiteSpace(SelectedItem.FcdId) && SelectedItem.AttributeDetails != null && SelectedItem.AttributeDetails.Any())
                {
                    consumptionForSave.ForEach(consumption =>
                    {
                        if (consumption.FcdId == SelectedItem.FcdId)
                        {
                            consumption.IsDeleted = true;
                        }
                    });
                }
                else if (SelectedItem.AttributeDetails == null || !SelectedItem.AttributeDetails.Any())
                {
                    // An equipment row without attribute details. Its parent save entry is found
                    // by FcdId when the row has one, or else by ParentUniqueIdentifier. Only the
                    // matching attribute is flagged: by FcaId, the row's UniqueIdenifier, or its
                    // EquipmentUniqueId when it has no FcaId.
                    if (consumptionForSave != null && consumptionForSave.Any(x => (!string.IsNullOrWhiteSpace(SelectedItem.FcdId) && x.FcdId == SelectedItem.FcdId) || x.UniqueIdenifier == SelectedItem.ParentUniqueIdentifier))
                    {
                        var detailEntity = consumptionForSave.FirstOrDefault(x => (!string.IsNullOrWhiteSpace(SelectedItem.FcdId) && x.FcdId == SelectedItem.FcdId && !string.IsNullOrWhiteSpace(SelectedItem.FcaId) && SelectedItem.FcaId == x.FcaId) || (string.IsNullOrWhiteSpace(SelectedItem.FcdId) && x.UniqueIdenifier == SelectedItem.ParentUniqueIdentifier));
                        if (detailEntity != null && detailEntity.AttributeDetails != null && detailEntity.AttributeDetails.Any(x => (!string.IsNullOrWhiteSpace(SelectedItem.FcaId) && x.FcaId == SelectedItem.FcaId) || (x.UniqueIdenifier == SelectedItem.UniqueIdenifier) || (string.IsNullOrWhiteSpace(SelectedItem.FcaId) && x.UniqueIdenifier == SelectedItem.EquipmentUniqueId)))
                        {
                            var attribute = detailEntity.AttributeDetails.FirstOrDefault(x => (!string.IsNullOrWhiteSpace(SelectedItem.FcaId) && x.FcaId == SelectedItem.FcaId) || (x.UniqueIdenifier == SelectedItem.UniqueIdenifier) || (string.IsNullOrWhiteSpace(SelectedItem.FcaId) && x.UniqueIdenifier == SelectedItem.EquipmentUniqueId));
                            attribute.IsDeleted = true;
                        }
                        // The parent is flagged deleted once none of its attributes remain
                        // undeleted. For example, a parent with attributes A and B survives the
                        // delete of A, but is flagged when B goes too.
                        if (detailEntity != null && (detailEntity.AttributeDetails == null || !detailEntity.AttributeDetails.Any(x => !x.IsDeleted)))
                        {
                            detailEntity.IsDeleted = true;
                        }
                    }
                }
                else
                {
                    // Reached for a row that has attribute details but no FcdId. Its save entry,
                    // matched by the same Entity reference, is removed outright. If none matches,
                    // List.Remove(null) just returns false.
                    consumptionForSave.Remove(consumptionForSave.FirstOrDefault(x => x.Entity == SelectedItem.Entity));
                }
                // UpdateCount(true) recomputes the count, the distance and the footers, then marks
                // the collection dirty and raises the external change.
                Remove(SelectedItem);
                UpdateCount(true);
            }
            // Nothing is awaited, so an already completed task with a null result is returned.
            return Task.FromResult<PosEventFuelCorrectionDetailViewModel>(null);
        }


        /// <summary>
        /// Same conditions as CanDelete: permission, a selected row, a parameter, and not the ice
        /// condition.
        /// </summary>
        protected override bool CanEdit()
        {
            return VMService.ModuleService.GetSecurityKey("VoyageReporting", "7175F818-994C-4B0D-8633-662A9282BCD3").Permission && SelectedItem != null && _parameter != null && !_parameter.IsCIIBetweenIceCondition;
        }
        /// <summary>
        /// Starts EditCII without awaiting it, so this method returns before the navigation
        /// happens.
        /// </summary>
        protected override void ExecuteEdit(PosEventFuelCorrectionDetailViewModel item)
        {
            var task = EditCII(item);
        }


        /// <summary>
        /// ToSendCorrectionVM must finish first, because _selectedItemForEdit becomes the
        /// SharedObject that the edit view opens with.
        /// </summary>
        private async Task EditCII(PosEventFuelCorrectionDetailViewModel item)
        {
            await ToSendCorrectionVM(item);
            if (_parameter != null)
            {
                if (UpdateFuelConsumptions != null)
                {
                    UpdateFuelConsumptions();
                }
                // FcdId and FcaId come from SelectedItem rather than the item argument. Both are
                // null when there is no selection.
                _parameter.FcdId = Items != null && SelectedItem != null ? SelectedItem.FcdId : null;
                _parameter.FcaId = Items != null && SelectedItem != null ? SelectedItem.FcaId : null;
                _parameter.IsFromSeaPassage = true;
                _parameter.IsViewMode = false;
                _parameter.FuelType = FuelWithConsumptionList.GetClone();
                _parameter.ConsumptionList = _consumptionList.GetClone();
                _parameter.SharedObject = _selectedItemForEdit;
                _parameter.AddEditAction = AddEditVoyageAdjustment;
                _parameter.IsEditMode = true;
                _parameter.ExpectedDistance = ExpectedDistance;
            }

            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditCorrectionView(NavigationContext, _parameter);


        }
        /// <summary>
        /// Builds a separate PosFuelCorrectionDetailViewModel copy of the matching save entry for
        /// the edit or view screen. It takes one of two shapes, depending on whether the row
        /// carries attribute details (a whole correction) or not (one equipment entry).
        /// </summary>
        private async Task ToSendCorrectionVM(PosEventFuelCorrectionDetailViewModel item)
        {
            if (item.AttributeDetails != null && item.AttributeDetails.Any())
            {
                // A whole-correction row: the save entry is matched by FcdId when the row has one,
                // or else by UniqueIdenifier.
                if (consumptionForSave != null && consumptionForSave.Any(x => (!string.IsNullOrWhiteSpace(item.FcdId) && item.FcdId == x.FcdId) || x.UniqueIdenifier == item.UniqueIdenifier))
                {
                    var detailEntity = consumptionForSave.FirstOrDefault(x => (!string.IsNullOrWhiteSpace(item.FcdId) && item.FcdId == x.FcdId) || x.UniqueIdenifier == item.UniqueIdenifier);
                    if (detailEntity != null)
                    {
                        // The entity is rebuilt field by field, so the screen edits a new
                        // PosFuelCorrectionDetail rather than the entity held in
                        // consumptionForSave.
                        PosFuelCorrectionDetail toSendEntity = new PosFuelCorrectionDetail()
                        {
                            FcdId = detailEntity.FcdId,
                            VesId = detailEntity.VesId,
                            SpaId = detailEntity.SpaId,
                            PsfId = detailEntity.PsfId,
                            PlkIdFuelCorrectionType = detailEntity.PlkIdFuelCorrectionType,
                            StartDate = detailEntity.StartDate,
                            EndDate = detailEntity.EndDate,
                            PlkIdUnit = detailEntity.PlkIdUnit,
                            Remark = detailEntity.Remark,
                            IsDeleted = detailEntity.IsDeleted,
                            PosId = detailEntity.PosId,
                            FcdDistance = detailEntity.FcdDistance,
                            ActivityName = detailEntity.ActivityName,
                            UnitName = detailEntity.UnitName,
                            AttachmentCount = detailEntity.AttachmentCount,
                            UniqueIdenifier = detailEntity.UniqueIdenifier,
                            StartLat1 = detailEntity.StartLat1,
                            StartLat2 = detailEntity.StartLat2,
                            StartLong1 = detailEntity.StartLong1,
                            StartLong2 = detailEntity.StartLong2,
                            StartLatIndicator = detailEntity.StartLatIndicator,
                            EndLatIndicator = detailEntity.EndLatIndicator,
                            EndtLat1 = detailEntity.EndtLat1,
                            EndLat2 = detailEntity.EndLat2,
                            EndtLong1 = detailEntity.EndtLong1,
                            EndLong2 = detailEntity.EndLong2,
                            StartLongIndicator = detailEntity.StartLongIndicator,
                            EndLongIndicator = detailEntity.EndLongIndicator
                        };
                        toSendEntity.AttributeDetails = new List<PosFuelCorrectionAttributeDetail>();
                        // Only attributes whose FcaId equals the row's FcaId are copied, and null
                        // equals null here. For example, a row with a null FcaId copies just the
                        // attributes that have a null FcaId.
                        detailEntity.AttributeDetails.Where(x => x.FcaId == item.FcaId).ForEach(PosEventFuelCorrectionAttributeDetail =>
                        {
                            toSendEntity.AttributeDetails.Add(new PosFuelCorrectionAttributeDetail()
                            {
                                FcaId = PosEventFuelCorrectionAttributeDetail.FcaId,
                                FcdId = PosEventFuelCorrectionAttributeDetail.FcdId,
                                PlkIdFuelCorrectionTypeAttribute = PosEventFuelCorrectionAttributeDetail.PlkIdFuelCorrectionTypeAttribute,
                                TextValue = PosEventFuelCorrectionAttributeDetail.TextValue,
                                NumericValue = PosEventFuelCorrectionAttributeDetail.NumericValue,
                                BooleanValue = PosEventFuelCorrectionAttributeDetail.BooleanValue,
                                DateValue = PosEventFuelCorrectionAttributeDetail.DateValue,
                                IsDeleted = PosEventFuelCorrectionAttributeDetail.IsDeleted,
                                PlkIdFuelType = PosEventFuelCorrectionAttributeDetail.PlkIdFuelType,
                                TankCapacity = PosEventFuelCorrectionAttributeDetail.TankCapacity,
                                FuelType = PosEventFuelCorrectionAttributeDetail.FuelType,
                                Remarks = PosEventFuelCorrectionAttributeDetail.Remarks,
                                StartDate = PosEventFuelCorrectionAttributeDetail.StartDate,
                                EndDate = PosEventFuelCorrectionAttributeDetail.EndDate,
                                UniqueIdenifier = PosEventFuelCorrectionAttributeDetail.UniqueIdenifier,
                                TankId = PosEventFuelCorrectionAttributeDetail.TankId,
                                GradeId = PosEventFuelCorrectionAttributeDetail.GradeId,
                                TankName = PosEventFuelCorrectionAttributeDetail.TankName,
                                GradeName = PosEventFuelCorrectionAttributeDetail.GradeName,
                                ArrivalContainerCount = PosEventFuelCorrectionAttributeDetail.ArrivalContainerCount,
                                DepartureContainerCount = PosEventFuelCorrectionAttributeDetail.DepartureContainerCount,
                                ContainerCountChecked = PosEventFuelCorrectionAttributeDetail.ContainerCountChecked,
                                ContainerConsumptionTypeName = PosEventFuelCorrectionAttributeDetail.ContainerConsumptionTypeName,
                                PlkIdContainerConsumptionType = PosEventFuelCorrectionAttributeDetail.PlkIdContainerConsumptionType,
                                CdaId = PosEventFuelCorrectionAttributeDetail.CdaId,
                                PlkCategoryId = PosEventFuelCorrectionAttributeDetail.PlkCategoryId,
                                PlkTypeId = PosEventFuelCorrectionAttributeDetail.PlkTypeId,
                                PlkUnitId = PosEventFuelCorrectionAttributeDetail.PlkUnitId,
                                FcaStartReading = PosEventFuelCorrectionAttributeDetail.StartReading,
                                FcaEndReading = PosEventFuelCorrectionAttributeDetail.EndReading,
                                EquipmentName = PosEventFuelCorrectionAttributeDetail.EquipmentName
                            });
                        });
                        // Each evidence collection is passed on only when it is non-empty; an
                        // empty collection becomes null.
                        var toSend = new PosFuelCorrectionDetailViewModel(toSendEntity, NavigationContext)
                        {
                            DistanceTravelledItems = detailEntity.DistanceTravelledItems != null && detailEntity.DistanceTravelledItems.Any() ? detailEntity.DistanceTravelledItems : null,
                            OtherEvidenceItems = detailEntity.OtherEvidenceItems != null && detailEntity.OtherEvidenceItems.Any() ? detailEntity.OtherEvidenceItems : null,
                            ConsumptionItems = detailEntity.ConsumptionItems != null && detailEntity.ConsumptionItems.Any() ? detailEntity.ConsumptionItems : null
                        };
                        _selectedItemForEdit = (toSend);
                    }
                }
            }
            else if (item.AttributeDetails == null || !item.AttributeDetails.Any())
            {
                // An equipment row: the parent save entry is looked up by FcdId, or else by the
                // row's ParentUniqueIdentifier.
                if (consumptionForSave != null && consumptionForSave.Any(x => (!string.IsNullOrWhiteSpace(item.FcdId) && item.FcdId == x.FcdId) || x.UniqueIdenifier == item.ParentUniqueIdentifier))
                {
                    // This lookup asks for more than the Any check above: a saved parent must
                    // match on both FcdId and FcaId, or else its UniqueIdenifier must equal the
                    // row's ParentUniqueIdentifier.
                    var detailEntity = consumptionForSave.FirstOrDefault(x => (!string.IsNullOrWhiteSpace(item.FcdId) && item.FcdId == x.FcdId && !string.IsNullOrWhiteSpace(item.FcaId) && item.FcaId == x.FcaId) || x.UniqueIdenifier == item.ParentUniqueIdentifier);
                    if (detailEntity != null)
                    {
                        // Collects one attribute view model per copied equipment entry. It becomes
                        // the AttributeList of the model handed to the screen.
                        SpecialisedObservableCollection<PosFuelCorrectionAttributeDetailViewModel> tempAttributeList = new SpecialisedObservableCollection<PosFuelCorrectionAttributeDetailViewModel>();
                        PosFuelCorrectionDetail toSendEntity = new PosFuelCorrectionDetail();
                        toSendEntity = new PosFuelCorrectionDetail()
                        {
                            FcdId = detailEntity.FcdId,
                            VesId = detailEntity.VesId,
                            SpaId = detailEntity.SpaId,
                            PsfId = detailEntity.PsfId,
                            PlkIdFuelCorrectionType = detailEntity.PlkIdFuelCorrectionType,
                            PlkIdFuelCorrectionParent = detailEntity.PlkIdFuelCorrectionParent,
                            StartDate = detailEntity.StartDate,
                            EndDate = detailEntity.EndDate,
                            PlkIdUnit = detailEntity.PlkIdUnit,
                            Remark = detailEntity.Remark,
                            IsDeleted = detailEntity.IsDeleted,
                            PosId = detailEntity.PosId,
                            FcdDistance = detailEntity.FcdDistance,
                            ActivityName = detailEntity.ActivityName,
                            UnitName = detailEntity.UnitName,
                            AttachmentCount = detailEntity.AttachmentCount,
                            UniqueIdenifier = detailEntity.UniqueIdenifier,
                            StartLat1 = detailEntity.StartLat1,
                            StartLat2 = detailEntity.StartLat2,
                            StartLong1 = detailEntity.StartLong1,
                            StartLong2 = detailEntity.StartLong2,
                            StartLatIndicator = detailEntity.StartLatIndicator,
                            EndLatIndicator = detailEntity.EndLatIndicator,
                            EndtLat1 = detailEntity.EndtLat1,
                            EndLat2 = detailEntity.EndLat2,
                            EndtLong1 = detailEntity.EndtLong1,
                            EndLong2 = detailEntity.EndLong2,
                            StartLongIndicator = detailEntity.StartLongIndicator,
                            EndLongIndicator = detailEntity.EndLongIndicator

                        };

                        toSendEntity.AttributeDetails = new List<PosFuelCorrectionAttributeDetail>();
                        // Copies from the parent's EquipmentList, not its AttributeDetails,
                        // filtered to this row's FcaId. Each copy goes into the entity's
                        // AttributeDetails and also into tempAttributeList, together with its
                        // attachment Items and AttachmentCount.
                        detailEntity.EquipmentList.Where(x => x.FcaId == item.FcaId).ForEach(PosEventFuelCorrectionAttributeDetail =>
                        {
                            var attribute = new PosFuelCorrectionAttributeDetail()
                            {
                                FcaId = PosEventFuelCorrectionAttributeDetail.FcaId,
                                FcdId = PosEventFuelCorrectionAttributeDetail.FcdId,
                                PlkIdFuelCorrectionTypeAttribute = PosEventFuelCorrectionAttributeDetail.PlkIdFuelCorrectionTypeAttribute,
                                TextValue = PosEventFuelCorrectionAttributeDetail.TextValue,
                                NumericValue = PosEventFuelCorrectionAttributeDetail.NumericValue,
                                BooleanValue = PosEventFuelCorrectionAttributeDetail.BooleanValue,
                                DateValue = PosEventFuelCorrectionAttributeDetail.DateValue,
                                IsDeleted = PosEventFuelCorrectionAttributeDetail.IsDeleted,
                                PlkIdFuelType = PosEventFuelCorrectionAttributeDetail.PlkIdFuelType,
                                TankCapacity = PosEventFuelCorrectionAttributeDetail.TankCapacity,
                                FuelType = PosEventFuelCorrectionAttributeDetail.FuelType,
                                Remarks = PosEventFuelCorrectionAttributeDetail.Remarks,
                                StartDate = PosEventFuelCorrectionAttributeDetail.StartDate,
                                EndDate = PosEventFuelCorrectionAttributeDetail.EndDate,
                                UniqueIdenifier = PosEventFuelCorrectionAttributeDetail.UniqueIdenifier,
                                TankId = PosEventFuelCorrectionAttributeDetail.TankId,
                                GradeId = PosEventFuelCorrectionAttributeDetail.GradeId,
                                TankName = PosEventFuelCorrectionAttributeDetail.TankName,
                                GradeName = PosEventFuelCorrectionAttributeDetail.GradeName,
                                ArrivalContainerCount = PosEventFuelCorrectionAttributeDetail.ArrivalContainerCount,
                                DepartureContainerCount = PosEventFuelCorrectionAttributeDetail.DepartureContainerCount,
                                ContainerCountChecked = PosEventFuelCorrectionAttributeDetail.ContainerCountChecked,
                                ContainerConsumptionTypeName = PosEventFuelCorrectionAttributeDetail.ContainerConsumptionTypeName,
                                PlkIdContainerConsumptionType = PosEventFuelCorrectionAttributeDetail.PlkIdContainerConsumptionType,
                                PlkCategoryId = PosEventFuelCorrectionAttributeDetail.PlkCategoryId,
                                PlkUnitId = PosEventFuelCorrectionAttributeDetail.PlkUnitId,
                                FcaStartReading = PosEventFuelCorrectionAttributeDetail.StartReading,
                                FcaEndReading = PosEventFuelCorrectionAttributeDetail.EndReading,
                                UnitName = PosEventFuelCorrectionAttributeDetail.UnitName,
                                CategoryName = PosEventFuelCorrectionAttributeDetail.CategoryName
                            };
                            toSendEntity.AttributeDetails.Add(attribute);
                            tempAttributeList.Add(new PosFuelCorrectionAttributeDetailViewModel(attribute, NavigationContext, false)
                            {
                                Items = PosEventFuelCorrectionAttributeDetail.Items,
                                AttachmentCount = PosEventFuelCorrectionAttributeDetail.AttachmentCount
                            });
                        });
                        // Unlike the first branch, this model gets the AttributeList built above,
                        // so the screen sees the equipment together with its documents.
                        var toSend = new PosFuelCorrectionDetailViewModel(toSendEntity, NavigationContext, false)
                        {
                            AttributeList = tempAttributeList,
                            DistanceTravelledItems = detailEntity.DistanceTravelledItems != null && detailEntity.DistanceTravelledItems.Any() ? detailEntity.DistanceTravelledItems : null,
                            OtherEvidenceItems = detailEntity.OtherEvidenceItems != null && detailEntity.OtherEvidenceItems.Any() ? detailEntity.OtherEvidenceItems : null,
                            ConsumptionItems = detailEntity.ConsumptionItems != null && detailEntity.ConsumptionItems.Any() ? detailEntity.ConsumptionItems : null
                        };
                        _selectedItemForEdit = (toSend);
                    }
                }
            }
        }

        /// <summary>
        /// Adds the view command to the base refresh, so its enabled state follows the selection.
        /// The getter creates the command, so the null check always passes.
        /// </summary>
        protected override void RaiseCommandChanges()
        {

            if (ViewCorrectionCommand != null)
            {
                ViewCorrectionCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        private bool CanViewCorrection()
        {
            return SelectedItem != null;
        }
        private void ViewCorrection()
        {
            var task = ViewCII(SelectedItem);
        }

        /// <summary>
        /// Opens the same add/edit view read-only. It does not call UpdateFuelConsumptions, takes
        /// FuelType from _applicableFuelTypeIds, and leaves AddEditAction and ExpectedDistance as
        /// earlier calls set them.
        /// </summary>
        private async Task ViewCII(PosEventFuelCorrectionDetailViewModel item)
        {
            await ToSendCorrectionVM(item);
            if (_parameter != null)
            {
                _parameter.FcdId = Items != null && SelectedItem != null ? SelectedItem.FcdId : null;
                _parameter.FcaId = Items != null && SelectedItem != null ? SelectedItem.FcaId : null;
                _parameter.IsFromSeaPassage = true;
                _parameter.IsViewMode = true;
                _parameter.IsEditMode = false;
                _parameter.FuelType = _applicableFuelTypeIds.GetClone();
                _parameter.ConsumptionList = _consumptionList.GetClone();
                _parameter.SharedObject = _selectedItemForEdit;
            }
            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditCorrectionView(NavigationContext, _parameter);
        }

        /// <summary>
        /// Loads the stored correction for one FcdId using the current cancellation token. The
        /// result lands in _posFuelCorrection.
        /// </summary>
        private async Task GetCIIConsumption(string fcdId)
        {
            var token = GetCurrentCancellationToken();
            await this.GetCIIConsumptionDetails(token, fcdId);
        }
        /// <summary>
        /// Contains no await, so it runs to completion synchronously. Each call appends one new
        /// save entry per non-null adjustment and never clears consumptionForSave first.
        /// </summary>
        private async Task SetConsumptionList()
        {
            if (_adjustmentDetails != null && consumptionForSave != null)
            {
                _adjustmentDetails.ForEach(adjustment =>
                {
                    if (adjustment != null)
                    {
                        // Copies the adjustment field by field into a new entity with
                        // ConsiderForCII set to true, so later edits do not touch the caller's
                        // objects.
                        PosEventFuelCorrectionDetail toSendEntity = new PosEventFuelCorrectionDetail()
                        {
                            FcdId = adjustment.FcdId,
                            FcaId = adjustment.FcaId,
                            VesId = adjustment.VesId,
                            SpaId = adjustment.SpaId,
                            PsfId = adjustment.PsfId,
                            PlkIdFuelCorrectionType = adjustment.PlkIdFuelCorrectionType,
                            StartDate = adjustment.StartDate,
                            EndDate = adjustment.EndDate,
                            PlkIdUnit = adjustment.PlkIdUnit,
                            Remark = adjustment.Remark,
                            IsDeleted = adjustment.IsDeleted,
                            PosId = adjustment.PosId,
                            FcdDistance = adjustment.FcdDistance,
                            ActivityName = adjustment.ActivityName,
                            AttachmentCount = adjustment.AttachmentCount,
                            UniqueIdenifier = adjustment.UniqueIdenifier,
                            StartLat1 = adjustment.StartLat1,
                            StartLat2 = adjustment.StartLat2,
                            StartLatIndicator = adjustment.StartLatIndicator,
                            StartLong1 = adjustment.StartLong1,
                            StartLong2 = adjustment.StartLong2,
                            EndLat2 = adjustment.EndLat2,
                            EndLatIndicator = adjustment.EndLatIndicator,
                            EndLong2 = adjustment.EndLong2,
                            EndLongIndicator = adjustment.EndLongIndicator,
                            EndtLat1 = adjustment.EndtLat1,
                            EndtLong1 = adjustment.EndtLong1,
                            StartLongIndicator = adjustment.StartLongIndicator,
                            ConsiderForCII = true
                        };
                        toSendEntity.AttributeDetails = new List<PosEventFuelCorrectionAttributeDetail>();
                        List<PosEventFuelCorrectionAttributeDetailViewModel> equipmentList = new List<PosEventFuelCorrectionAttributeDetailViewModel>();
                        // Every attribute is copied into AttributeDetails. Only those with a
                        // PlkCategoryId also get an equipment view model.
                        if (adjustment.AttributeDetails != null)
                        {

                            adjustment.AttributeDetails.ForEach(PosFuelCorrectionAttributeDetail =>
                            {
                                var attribute = new PosEventFuelCorrectionAttributeDetail()
                                {
                                    FcaId = PosFuelCorrectionAttributeDetail.FcaId,
                                    FcdId = PosFuelCorrectionAttributeDetail.FcdId,
                                    PlkIdFuelCorrectionTypeAttribute = PosFuelCorrectionAttributeDetail.PlkIdFuelCorrectionTypeAttribute,
                                    TextValue = PosFuelCorrectionAttributeDetail.TextValue,
                                    NumericValue = PosFuelCorrectionAttributeDetail.NumericValue,
                                    BooleanValue = PosFuelCorrectionAttributeDetail.BooleanValue,
                                    DateValue = PosFuelCorrectionAttributeDetail.DateValue,
                                    IsDeleted = PosFuelCorrectionAttributeDetail.IsDeleted,

                                    PlkIdFuelType = PosFuelCorrectionAttributeDetail.PlkIdFuelType,
                                    TankCapacity = PosFuelCorrectionAttributeDetail.TankCapacity,
                                    FuelType = PosFuelCorrectionAttributeDetail.FuelType,
                                    Remarks = PosFuelCorrectionAttributeDetail.Remarks,
                                    StartDate = PosFuelCorrectionAttributeDetail.StartDate,
                                    EndDate = PosFuelCorrectionAttributeDetail.EndDate,
                                    UniqueIdenifier = PosFuelCorrectionAttributeDetail.UniqueIdenifier,
                                    TankId = PosFuelCorrectionAttributeDetail.TankId,
                                    GradeId = PosFuelCorrectionAttributeDetail.GradeId,
                                    TankName = PosFuelCorrectionAttributeDetail.TankName,
                                    GradeName = PosFuelCorrectionAttributeDetail.GradeName,
                                    ArrivalContainerCount = PosFuelCorrectionAttributeDetail.ArrivalContainerCount,
                                    DepartureContainerCount = PosFuelCorrectionAttributeDetail.DepartureContainerCount,
                                    ContainerCountChecked = PosFuelCorrectionAttributeDetail.ContainerCountChecked,
                                    ContainerConsumptionTypeName = PosFuelCorrectionAttributeDetail.ContainerConsumptionTypeName,
                                    PlkIdContainerConsumptionType = PosFuelCorrectionAttributeDetail.PlkIdContainerConsumptionType,
                                    CdaId = PosFuelCorrectionAttributeDetail.CdaId,
                                    PlkCategoryId = PosFuelCorrectionAttributeDetail.PlkCategoryId,
                                    PlkTypeId = PosFuelCorrectionAttributeDetail.PlkTypeId,
                                    PlkUnitId = PosFuelCorrectionAttributeDetail.PlkUnitId,
                                    UnitName = PosFuelCorrectionAttributeDetail.UnitName,
                                    EquipmentName = PosFuelCorrectionAttributeDetail.EquipmentName,
                                    CategoryName = PosFuelCorrectionAttributeDetail.CategoryName
                                };
                                if (!string.IsNullOrWhiteSpace(PosFuelCorrectionAttributeDetail.PlkCategoryId))
                                {
                                    // Each equipment entry gets a document collection keyed on its
                                    // own FcaId and the vessel, in the voyage-correction documents
                                    // category. Its AttachmentCount, however, comes from the
                                    // parent adjustment.
                                    var equipmentVm = new PosEventFuelCorrectionAttributeDetailViewModel(attribute, NavigationContext, false)
                                    {
                                        CategoryName = PosFuelCorrectionAttributeDetail.CategoryName,
                                        AttachmentCount = adjustment.AttachmentCount,
                                        Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                                        {
                                            SourceId = PosFuelCorrectionAttributeDetail.FcaId,
                                            VesselId = adjustment.VesId,
                                            DocumentSubModule = SubModule.VoyageCorrection,
                                            Category = DocumentCategory.CorrectionDocuments,
                                            EtxId = "GLAS00000215"
                                        }),

                                    };
                                    equipmentList.Add(equipmentVm);
                                }
                                toSendEntity.AttributeDetails.Add(attribute);
                            });
                        }
                        // equipmentList is always a list here, possibly empty.
                        // AddEditVoyageAdjustment and ToSendCorrectionVM read EquipmentList from
                        // these entries.
                        var toSend = new PosEventFuelCorrectionDetailViewModel(toSendEntity, NavigationContext)
                        {
                            PlkIdFuelCorrectionParent = _posFuelCorrection != null ? _posFuelCorrection.PlkIdFuelCorrectionParent : null,
                            EquipmentList = equipmentList != null ? equipmentList : null
                        };

                        consumptionForSave.Add(toSend);
                    }
                });
            }
        }


        /// <summary>
        /// Shows the busy state around the service call. A cancellation is swallowed and leaves the
        /// result null, in which case _posFuelCorrection keeps its previous value.
        /// </summary>
        private async Task GetCIIConsumptionDetails(System.Threading.CancellationToken token, string fcdId)
        {

            PosFuelCorrectionDetail result = null;
            var request = new PosFuelCorrectionRequest()
            {
                FcdId = fcdId,
                VesId = _parameter.VesselId
            };
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSMarineAPI.GetCIIFuelCorrectionDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null)
            {
                _posFuelCorrection = new PosFuelCorrectionDetail();
                _posFuelCorrection = result;
                // Fresh GUIDs on the detail and on each attribute give them unique UniqueIdenifier
                // values. The local lists use these to match unsaved items.
                _posFuelCorrection.UniqueIdenifier = System.Guid.NewGuid();
                if (_posFuelCorrection.AttributeDetails != null)
                {
                    _posFuelCorrection.AttributeDetails.ForEach(x => x.UniqueIdenifier = Guid.NewGuid());
                }
            }
        }

        /// <summary>
        /// Receives the correction returned by the add/edit view. Anything that is not a
        /// PosEventFuelCorrectionDetailViewModel is ignored. Without equipment, one
        /// whole-correction row is added or replaced. With equipment, one row per equipment entry
        /// is added or replaced, and the save list is updated.
        /// </summary>
        private void AddEditVoyageAdjustment(object parameter)
        {
            if (parameter != null)
            {
                var PosEventFuel = parameter as PosEventFuelCorrectionDetailViewModel;

                if (PosEventFuel != null && (PosEventFuel.EquipmentList == null || !PosEventFuel.EquipmentList.Any()))
                {
                    var model = PosEventFuel.Entity;
                    if (model != null)
                    {
                        // This counts as an edit only when a row is selected and its Entity is a
                        // different instance from the returned one. Otherwise, including when the
                        // same instance comes back, a new row is appended.
                        if (SelectedItem != null && SelectedItem.Entity != model)
                        {
                            // Rebuilds FuelConsumptions and the start and end readings on the
                            // returned entity before it is stored anywhere.
                            SetConsumption(model);
                            // A saved row's entry is found by FcdId. An unsaved row's entry is
                            // found by the Entity reference that it currently shares with the row.
                            var detailEntity = !string.IsNullOrWhiteSpace(SelectedItem.Entity.FcdId) ? consumptionForSave.FirstOrDefault(x => x.FcdId.Equals(SelectedItem.Entity.FcdId)) : consumptionForSave.FirstOrDefault(x => x.Entity == SelectedItem.Entity);
                            if (detailEntity != null)
                            {
                                detailEntity.Entity = model;
                                detailEntity.DistanceTravelledItems = PosEventFuel.DistanceTravelledItems;
                                detailEntity.OtherEvidenceItems = PosEventFuel.OtherEvidenceItems;
                                detailEntity.ConsumptionItems = PosEventFuel.ConsumptionItems;
                                // The save entry and the selected row both get the new entity and
                                // evidence. Both rebuild their summary columns, so the footers can
                                // total the new values.
                                detailEntity.SetColumnListForSummary(AdditionalColumns);
                            }
                            SelectedItem.Entity = model;
                            SelectedItem.DistanceTravelledItems = PosEventFuel.DistanceTravelledItems;
                            SelectedItem.OtherEvidenceItems = PosEventFuel.OtherEvidenceItems;
                            SelectedItem.ConsumptionItems = PosEventFuel.ConsumptionItems;
                            SelectedItem.SetColumnListForSummary(AdditionalColumns);
                            RaisePropertyChanged(() => SelectedItem.Entity);
                        }
                        else
                        {
                            SetConsumption(model);
                            // The new row gets a false third argument, unlike rows built in
                            // InitialiseItems. The returned view model itself, not this new row,
                            // is appended to consumptionForSave.
                            Add(new PosEventFuelCorrectionDetailViewModel(model, NavigationContext, false, AdditionalColumns)
                            {
                                DistanceTravelledItems = PosEventFuel.DistanceTravelledItems != null ? PosEventFuel.DistanceTravelledItems : null,
                                ConsumptionItems = PosEventFuel.ConsumptionItems != null ? PosEventFuel.ConsumptionItems : null,
                                OtherEvidenceItems = PosEventFuel.OtherEvidenceItems != null ? PosEventFuel.OtherEvidenceItems : null
                            });
                            consumptionForSave.Add(PosEventFuel);
                        }
                        // UpdateCount(true) recounts, refreshes the distance and the footers, and
                        // flags the change.
                        UpdateCount(true);
                    }
                }
                else if (PosEventFuel != null && PosEventFuel.EquipmentList != null)
                {
                    var model = PosEventFuel.Entity;
                    if (model != null)
                    {
                        // Each equipment entry is handled by one of three cases: it already has a
                        // row with the same FcaId, it belongs to an unsaved correction and already
                        // has a row, or it is new.
                        PosEventFuel.EquipmentList.ForEach(equipment =>
                        {
                            if (this.Any(x => !string.IsNullOrWhiteSpace(x.FcaId) && x.FcaId == equipment.FcaId))
                            {
                                // remove old attribute and added new placehlder

                                if (SelectedItem != null && SelectedItem.Entity != model)
                                {
                                    // Drops the first row carrying this FcaId, and a replacement
                                    // built from the edited equipment is added in its place.
                                    Remove(Items.Where(x => x.FcaId == equipment.FcaId).FirstOrDefault());
                                    var item = new PosEventFuelCorrectionDetailViewModel(NavigationContext)
                                    {
                                        FcdId = model.FcdId,
                                        FcaId = equipment.FcaId,
                                        UnitName = equipment.UnitName,
                                        PlkIdUnit = equipment.UnitId,
                                        AttachmentCount = equipment.Items != null ? equipment.Items.Count : 0,
                                        CategoryName = equipment.CategoryName,
                                        IsDeleted = equipment.IsDeleted,
                                        UniqueIdenifier = model.UniqueIdenifier,
                                        EquipmentUniqueId = equipment.UniqueIdenifier,
                                        PlkIdFuelCorrectionParent = PosEventFuel.PlkIdFuelCorrectionParent,
                                        PlkIdFuelCorrectionType = PosEventFuel.PlkIdFuelCorrectionType,
                                        ParentUniqueIdentifier = model.UniqueIdenifier,
                                        StartDate = equipment.StartDate,
                                        EndDate = equipment.EndDate,
                                        ActivityName = model.ActivityName,
                                        FcdStartReading = equipment.StartReading,
                                        FcdEndReading = equipment.EndReading,
                                        Remark = equipment.Remarks,
                                        ConsiderForCII = model.ConsiderForCII,
                                        SpaId = _parameter.SpaId,
                                        EquipmentList = new List<PosEventFuelCorrectionAttributeDetailViewModel> { new PosEventFuelCorrectionAttributeDetailViewModel(equipment.Entity, NavigationContext, false) { CategoryName = equipment.CategoryName, Items = equipment.Items } },
                                        DistanceTravelledItems = PosEventFuel.DistanceTravelledItems != null ? PosEventFuel.DistanceTravelledItems : null,
                                        ConsumptionItems = PosEventFuel.ConsumptionItems != null ? PosEventFuel.ConsumptionItems : null,
                                        OtherEvidenceItems = PosEventFuel.OtherEvidenceItems != null ? PosEventFuel.OtherEvidenceItems : null
                                    };
                                    // When the equipment has a fuel type and a number, the row's
                                    // entity gets a single-entry FuelConsumptions list for that
                                    // fuel.
                                    SetAttributeConsumption(equipment, item);
                                    item.SetColumnListForSummary(AdditionalColumns);
                                    Add(item);
                                }
                                // Every save list entry of this correction receives the edited
                                // values, and SetAttributeConsumption then runs for each matching
                                // entry.
                                foreach (var consumption in consumptionForSave)
                                {
                                    if (consumption.FcdId == model.FcdId)
                                    {
                                        consumption.UnitName = equipment.UnitName;
                                        consumption.PlkIdUnit = equipment.UnitId;
                                        consumption.AttachmentCount = equipment.Items != null ? equipment.Items.Count : 0;
                                        consumption.CategoryName = equipment.CategoryName;
                                        consumption.IsDeleted = equipment.IsDeleted;
                                        consumption.UniqueIdenifier = model.UniqueIdenifier;
                                        consumption.EquipmentUniqueId = equipment.UniqueIdenifier;
                                        consumption.PlkIdFuelCorrectionType = model.PlkIdFuelCorrectionType;
                                        consumption.ParentUniqueIdentifier = model.UniqueIdenifier;
                                        consumption.StartDate = equipment.StartDate;
                                        consumption.EndDate = equipment.EndDate;
                                        consumption.ActivityName = model.ActivityName;
                                        consumption.FcdStartReading = equipment.StartReading;
                                        consumption.FcdEndReading = equipment.EndReading;
                                        consumption.Remark = equipment.Remarks;
                                        consumption.ConsiderForCII = model.ConsiderForCII;
                                        consumption.AttributeDetails = model.AttributeDetails;
                                        consumption.EquipmentList = PosEventFuel.EquipmentList;
                                        consumption.SpaId = _parameter.SpaId;
                                        consumption.DistanceTravelledItems = PosEventFuel.DistanceTravelledItems != null ? PosEventFuel.DistanceTravelledItems : null;
                                        consumption.ConsumptionItems = PosEventFuel.ConsumptionItems != null ? PosEventFuel.ConsumptionItems : null;
                                        consumption.OtherEvidenceItems = PosEventFuel.OtherEvidenceItems != null ? PosEventFuel.OtherEvidenceItems : null;
                                        SetAttributeConsumption(equipment, consumption);
                                    }
                                }
                            }
                            else if (string.IsNullOrWhiteSpace(model.FcdId) && Items.Any(x => x.EquipmentUniqueId == equipment.UniqueIdenifier))
                            {
                                // An unsaved correction, with a blank FcdId, whose equipment row
                                // already exists. Every row with this EquipmentUniqueId is removed
                                // and one rebuilt row is added.
                                RemoveRange(Items.Where(x => x.EquipmentUniqueId == equipment.UniqueIdenifier));
                                var item = new PosEventFuelCorrectionDetailViewModel(NavigationContext)
                                {
                                    FcdId = model.FcdId,
                                    FcaId = equipment.FcaId,
                                    UnitName = equipment.UnitName,
                                    PlkIdUnit = equipment.UnitId,
                                    AttachmentCount = equipment.Items != null ? equipment.Items.Count : 0,
                                    CategoryName = equipment.CategoryName,
                                    IsDeleted = equipment.IsDeleted,
                                    UniqueIdenifier = model.UniqueIdenifier,
                                    EquipmentUniqueId = equipment.UniqueIdenifier,
                                    PlkIdFuelCorrectionParent = PosEventFuel.PlkIdFuelCorrectionParent,
                                    PlkIdFuelCorrectionType = PosEventFuel.PlkIdFuelCorrectionType,
                                    ParentUniqueIdentifier = model.UniqueIdenifier,
                                    StartDate = equipment.StartDate,
                                    EndDate = equipment.EndDate,
                                    ActivityName = model.ActivityName,
                                    FcdStartReading = equipment.StartReading,
                                    FcdEndReading = equipment.EndReading,
                                    Remark = equipment.Remarks,
                                    ConsiderForCII = model.ConsiderForCII,
                                    SpaId = _parameter.SpaId,
                                    EquipmentList = new List<PosEventFuelCorrectionAttributeDetailViewModel> { new PosEventFuelCorrectionAttributeDetailViewModel(equipment.Entity, NavigationContext, false) { CategoryName = equipment.CategoryName, Items = equipment.Items } },
                                    DistanceTravelledItems = PosEventFuel.DistanceTravelledItems != null ? PosEventFuel.DistanceTravelledItems : null,
                                    ConsumptionItems = PosEventFuel.ConsumptionItems != null ? PosEventFuel.ConsumptionItems : null,
                                    OtherEvidenceItems = PosEventFuel.OtherEvidenceItems != null ? PosEventFuel.OtherEvidenceItems : null
                                };
                                SetAttributeConsumption(equipment, item);
                                item.SetColumnListForSummary(AdditionalColumns);
                                Add(item);
                                // The save entry with the same UniqueIdenifier takes the new
                                // attribute and equipment lists, but only when the returned
                                // correction carries attribute details.
                                consumptionForSave.ForEach(x =>
                                {
                                    if (x.UniqueIdenifier == model.UniqueIdenifier)
                                    {
                                        if (PosEventFuel.AttributeDetails != null && PosEventFuel.AttributeDetails.Any())
                                        {
                                            x.AttributeDetails = PosEventFuel.AttributeDetails;
                                            x.EquipmentList = PosEventFuel.EquipmentList;
                                        }
                                    }
                                });
                            }
                            else
                            {
                                // Equipment with no existing row: a new row is appended. The save
                                // list is handled after the loop.
                                var item = new PosEventFuelCorrectionDetailViewModel(NavigationContext)
                                {
                                    FcdId = model.FcdId,
                                    FcaId = equipment.FcaId,
                                    UnitName = equipment.UnitName,
                                    PlkIdUnit = equipment.UnitId,
                                    AttachmentCount = equipment.Items != null ? equipment.Items.Count : 0,
                                    CategoryName = equipment.CategoryName,
                                    IsDeleted = equipment.IsDeleted,
                                    EquipmentUniqueId = equipment.UniqueIdenifier,
                                    UniqueIdenifier = model.UniqueIdenifier,
                                    PlkIdFuelCorrectionParent = PosEventFuel.PlkIdFuelCorrectionParent,
                                    PlkIdFuelCorrectionType = PosEventFuel.PlkIdFuelCorrectionType,
                                    ParentUniqueIdentifier = model.UniqueIdenifier,
                                    StartDate = equipment.StartDate,
                                    EndDate = equipment.EndDate,
                                    ActivityName = model.ActivityName,
                                    FcdStartReading = equipment.StartReading,
                                    FcdEndReading = equipment.EndReading,
                                    Remark = equipment.Remarks,
                                    ConsiderForCII = model.ConsiderForCII,
                                    SpaId = _parameter.SpaId,
                                    EquipmentList = new List<PosEventFuelCorrectionAttributeDetailViewModel> { new PosEventFuelCorrectionAttributeDetailViewModel(equipment.Entity, NavigationContext, false) { CategoryName = equipment.CategoryName, Items = equipment.Items },
                                },
                                    DistanceTravelledItems = PosEventFuel.DistanceTravelledItems != null ? PosEventFuel.DistanceTravelledItems : null,
                                    ConsumptionItems = PosEventFuel.ConsumptionItems != null ? PosEventFuel.ConsumptionItems : null,
                                    OtherEvidenceItems = PosEventFuel.OtherEvidenceItems != null ? PosEventFuel.OtherEvidenceItems : null
                                };
                                SetAttributeConsumption(equipment, item);
                                item.SetColumnListForSummary(AdditionalColumns);
                                Add(item);
                            }
                        });
                        // Recounts once after all equipment has been merged, rather than once per
                        // entry.
                        UpdateCount(true);
                        // An unsaved correction enters the save list once, and only if no entry
                        // has its UniqueIdenifier yet. For example, a new correction with two
                        // equipment entries adds two grid rows but one save entry.
                        if (string.IsNullOrWhiteSpace(model.FcdId) && !consumptionForSave.Any(x => x.UniqueIdenifier == PosEventFuel.UniqueIdenifier))
                            consumptionForSave.Add(PosEventFuel);
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds TotalDistance from rows not flagged deleted, counting a null FcdDistance as 0.
        /// For example, 12.5, null and 7 give 19.5. With no rows, only TotalDistance is reset to 0,
        /// and EquipmentVisibility and the footers keep their earlier values.
        /// </summary>
        private void SetVisibility()
        {
            TotalDistance = 0;
            if (Items != null && Items.Any())
            {
                Items.Where(x => !x.IsDeleted).ToList().ForEach(obj =>
                {
                    TotalDistance = TotalDistance + (obj.FcdDistance != null ? obj.FcdDistance : 0);
                });
                EquipmentVisibility = Items.Where(x => !string.IsNullOrEmpty(x.EquipmentName)).Any(); ;
                SetColumnFooter();
            }
        }
        /// <summary>
        /// Resets both readings to 0 and rebuilds FuelConsumptions from the entity's attribute
        /// details. Attributes without a NumericValue are skipped.
        /// </summary>
        private void SetConsumption(PosEventFuelCorrectionDetail model)
        {
            if (model != null)
            {
                model.FcdStartReading = model.FcdEndReading = 0;
                model.FuelConsumptions = new List<PosEventFuelCorrectionAttributeDetail>();
                if (model.AttributeDetails != null && model.AttributeDetails.Any())
                {
                    // When attributes of that correction-type attribute id exist, only they count,
                    // summed per fuel type. For example, 10 and 5 for one fuel give a single entry
                    // of 15. Otherwise, every attribute with a value becomes its own entry, so the
                    // same input gives two entries, 10 and 5.
                    if (model.AttributeDetails.Where(x => x.PlkIdFuelCorrectionTypeAttribute.Equals("GLAS00000303")).Any())
                    {
                        model.AttributeDetails.Where(x => x.PlkIdFuelCorrectionTypeAttribute.Equals("GLAS00000303")).ToList().ForEach(x =>
                        {
                            if (x.NumericValue.HasValue)
                            {
                                var fuelConsumptionItem = new PosEventFuelCorrectionAttributeDetail();
                                if (model.FuelConsumptions != null && model.FuelConsumptions.Any(f => f.PlkIdFuelType == x.PlkIdFuelType))
                                {
                                    PosEventFuelCorrectionAttributeDetail fuelCorrectionMin = model.FuelConsumptions.FirstOrDefault(f => f.PlkIdFuelType == x.PlkIdFuelType);
                                    decimal? valueForFuel = fuelCorrectionMin.NumericValue;
                                    decimal value = x.NumericValue.GetValueOrDefault();
                                    // The first entry for a fuel type always holds a value,
                                    // because only attributes with HasValue are added, so the sum
                                    // carries on from it.
                                    fuelCorrectionMin.NumericValue = valueForFuel + value;
                                }
                                else
                                {
                                    fuelConsumptionItem.PlkIdFuelType = x.PlkIdFuelType;
                                    fuelConsumptionItem.FuelType = x.FuelType;
                                    fuelConsumptionItem.NumericValue = x.NumericValue;
                                    model.FuelConsumptions.Add(fuelConsumptionItem);
                                }
                            }
                        });
                    }
                    else
                    {
                        model.AttributeDetails.ForEach(x =>
                        {
                            if (x.NumericValue.HasValue)
                            {
                                var fuelConsumptionItem = new PosEventFuelCorrectionAttributeDetail()
                                {
                                    PlkIdFuelType = x.PlkIdFuelType,
                                    FuelType = x.FuelType,
                                    NumericValue = x.NumericValue
                                };
                                model.FuelConsumptions.Add(fuelConsumptionItem);
                            }

                        });
                    }
                    // Takes the first strictly positive reading and keeps 0 when there is none.
                    // For example, start readings 0, 120 and 130 give 120.
                    model.FcdStartReading = model.AttributeDetails.Where(x => (x.StartReading.GetValueOrDefault() > 0)).Select(y => y.StartReading).FirstOrDefault() ?? model.FcdStartReading;
                    model.FcdEndReading = model.AttributeDetails.Where(x => (x.EndReading.GetValueOrDefault() > 0)).Select(y => y.EndReading).FirstOrDefault() ?? model.FcdEndReading;

                }
            }
        }
        /// <summary>
        /// True when the attribute's fuel type id equals the key value of the given FuelType and a
        /// numeric value is present.
        /// </summary>
        private static bool CheckAttributeCondition(PosEventFuelCorrectionAttributeDetail x, FuelType fuelType) => x.PlkIdFuelType == fuelType.GetKeyValue() && x.NumericValue.HasValue;
        /// <summary>
        /// Replaces the row entity's FuelConsumptions with one entry from the equipment. When the
        /// equipment lacks a fuel type or a number, the existing list is left untouched.
        /// </summary>
        private void SetAttributeConsumption(PosEventFuelCorrectionAttributeDetailViewModel equipment, PosEventFuelCorrectionDetailViewModel newAttribute)
        {

            if (equipment != null && newAttribute != null)
            {
                if (!string.IsNullOrWhiteSpace(equipment.PlkIdFuelType) && equipment.NumericValue.HasValue)
                {
                    if (newAttribute.Entity != null)
                    {
                        newAttribute.Entity.FuelConsumptions = new List<PosEventFuelCorrectionAttributeDetail>() { new PosEventFuelCorrectionAttributeDetail() { PlkIdFuelType = equipment.PlkIdFuelType, FuelType = equipment.FuelType, NumericValue = equipment.NumericValue } };
                    }
                }
            }

        }

        /// <summary>
        /// Starts the asynchronous load without waiting, so the rows appear once it finishes.
        /// </summary>
        public void InitialiseData()
        {
            var task = InitialiseDataAsync();
        }

        /// <summary>
        /// Releases the current token before taking a new one, so a repeated load replaces the
        /// previous token. The rows are built after the finally block, even when the lookup was
        /// cancelled.
        /// </summary>
        public async Task InitialiseDataAsync()
        {

            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                // The save list is filled before the lookups and the rows, so it already exists
                // once the grid shows its first rows.
                await SetConsumptionList();
                await GetPosAttributeLookupAsync(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            InitialiseItems();
        }
        private async Task GetPosAttributeLookupAsync(System.Threading.CancellationToken token)
        {
            List<PosAttributeLookupDetail> result = null;
            // One service call fetches all four lookup codes. The result is then split by
            // LookupCode into fuel types (T), correction types (U), correction type attributes (V)
            // and units (W).
            List<string> lookupCodes = new List<string>
            {
                PosAttributeLookupCode.T.GetKeyValue(),
                PosAttributeLookupCode.U.GetKeyValue(),
                PosAttributeLookupCode.V.GetKeyValue(),
                PosAttributeLookupCode.W.GetKeyValue()
            };

            try
            {
                result = await VMService.DataService.SSMarineAPI.GetPosAttributeLookup(lookupCodes, token);

            }
            catch (OperationCanceledException) { }
            // A cancelled call or an empty result sets every lookup list, including FuelTypes, to
            // null.
            if (result != null && result.Any())
            {
                _allFuelTypes = result.Where(x => x.LookupCode == PosAttributeLookupCode.T.GetKeyValue()).ToList();
                _fuelCorrectionTypeAttributes = result.Where(x => x.LookupCode == PosAttributeLookupCode.V.GetKeyValue()).ToList();
                FuelCorrectionTypes = result.Where(x => x.LookupCode == PosAttributeLookupCode.U.GetKeyValue()).ToList();
                UnitTypes = result.Where(x => x.LookupCode == PosAttributeLookupCode.W.GetKeyValue()).ToList();
                if (_allFuelTypes != null && _allFuelTypes.Any() && _applicableFuelTypeIds != null && _applicableFuelTypeIds.Any())
                {
                    // Keeps only the fuel types whose PlkId appears among the applicable
                    // RobTypeIds. When the T list is empty, FuelTypes is left as it was.
                    FuelTypes = _allFuelTypes.Where(x => _applicableFuelTypeIds.Select(y => y.RobTypeId).Contains(x.PlkId)).ToList();
                }
                else if (_allFuelTypes != null && _allFuelTypes.Any())
                {
                    FuelTypes = _allFuelTypes;
                }
            }
            else
            {
                _allFuelTypes = null;
                _fuelCorrectionTypeAttributes = null;
                FuelCorrectionTypes = null;
                UnitTypes = null;
                FuelTypes = null;
            }
        }

        private void InitialiseItems()
        {
            // With no stored adjustments, the rows, the count and the footers are left untouched.
            if (_adjustmentDetails != null && _adjustmentDetails.Any())
            {

                TotalDistance = 0;
                if (_adjustmentDetails != null && _adjustmentDetails.Any())
                {
                    // Sums every stored adjustment's distance, with null counting as 0.
                    // UpdateCount(false) below then recomputes it through SetVisibility from the
                    // rows not flagged deleted.
                    _adjustmentDetails.ToList().ForEach(obj =>
                    {
                        TotalDistance = TotalDistance + (obj.FcdDistance != null ? obj.FcdDistance : 0);
                    });
                }
                // Rows built from stored data get the external change callback, the duplicate-type
                // check and both dates, so a later date change reaches them through the date
                // setters.
                AddRange(_adjustmentDetails.Select(x => new PosEventFuelCorrectionDetailViewModel(x, NavigationContext, true, AdditionalColumns)
                {
                    ExternalChange = _externalChange,
                    CheckForDuplicateFuelCorrectionType = OnCheckForDuplicateFuelCorrectionType,
                    PrevReportDate = PrevReportDate,
                    CurrentNoonDate = CurrentNoonDate
                }));
                EquipmentVisibility = Items != null && Items.Any() && Items.Where(x => !string.IsNullOrEmpty(x.EquipmentName)).Any();
                SelectedItem = Items.FirstOrDefault();
                // Passes false, so loading recounts and refreshes the footers without marking
                // anything dirty or raising the external change.
                UpdateCount(false);
            }
        }

        /// <summary>
        /// Counts rows not flagged IsDeleted. For example, three rows with one flagged give 2.
        /// SetVisibility then refreshes the distance and the footers. Only when isDirty is true is
        /// the collection marked dirty and the external change raised.
        /// </summary>
        private void UpdateCount(bool isDirty)
        {
            _correctionCount = Items.Count(x => !x.IsDeleted);
            RaisePropertyChanged(() => this.CorrectionCount);
            SetVisibility();
            if (isDirty)
            {
                AddIsDirty();
                RaiseExternalChange();
            }
        }

        public bool Validate()
        {
            bool isValid = true;
            if (Items != null && Items.Any())
            {
                // x.Validate() is evaluated before isValid, so every row is validated even after
                // one fails. An empty or null Items gives true.
                Items.ToList().ForEach(x => isValid = x.Validate() && isValid);
            }
            return isValid;
        }


        private void SetPreviousDateForItems()
        {
            if (Items != null && Items.Any())
            {
                // Iterates a snapshot, and each row receives the collection's current value,
                // including null.
                Items.ToList().ForEach(x => x.PrevReportDate = PrevReportDate);
            }
        }

        private void SetCurrentNoonDateForItems()
        {
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach(x => x.CurrentNoonDate = CurrentNoonDate);
            }
        }


        private void RaiseExternalChange()
        {
            // The caller's callback is optional, and Cleanup sets it to null.
            if (_externalChange != null)
            {
                _externalChange();
            }
        }

        /// <summary>
        /// True when more than one undeleted row shares obj's correction type, counting obj itself
        /// if it is in Items. For example, two rows with type X give 2 &gt; 1, which is true.
        /// string.Equals treats two null types as equal.
        /// </summary>
        private bool OnCheckForDuplicateFuelCorrectionType(PosEventFuelCorrectionDetailViewModel obj)
        {
            if (Items != null && Items.Any(x => !x.IsDeleted) && obj != null)
            {
                return Items.Count(x => !x.IsDeleted && string.Equals(obj.PlkIdFuelCorrectionType, x.PlkIdFuelCorrectionType)) > 1;
            }
            return false;
        }

        /// <summary>
        /// Clears the dirty flags bottom up: each row's columns and column collection, each row,
        /// this collection, then this navigation context and up to two of its parents.
        /// </summary>
        public void ClearAllIsDirty()
        {
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach(x =>
                {
                    if (x.Columns != null && x.Columns.Any())
                    {
                        x.Columns.ToList().ForEach(c => c.ClearIsDirty());
                        x.Columns.ClearIsDirty();
                    }
                    x.ClearIsDirty();
                });
            }
            ClearIsDirty();
            if (NavigationContext != null)
            {
                if (NavigationContext.ParentNavigationContext != null)
                {
                    if (NavigationContext.ParentNavigationContext.ParentNavigationContext != null)
                    {
                        NavigationContext.ParentNavigationContext.ParentNavigationContext.ClearIsDirty();
                    }
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
                NavigationContext.ClearIsDirty();
            }
        }


        /// <summary>
        /// Adds lookup entries for ids not yet present in FuelTypes. Ids missing from _allFuelTypes
        /// are skipped, and nothing happens before the lookups have loaded. Adding to the list in
        /// place raises no property change, except when a new list is assigned first.
        /// </summary>
        public void AddFuelType(List<string> fuelTypeIds)
        {
            if (fuelTypeIds != null && fuelTypeIds.Any() && _allFuelTypes != null && _allFuelTypes.Any())
            {
                if (FuelTypes == null)
                {
                    FuelTypes = new List<PosAttributeLookupDetail>();
                }
                fuelTypeIds.ForEach(x =>
                {
                    if (!FuelTypes.Any(f => string.Equals(f.PlkId, x)))
                    {
                        var fuelType = _allFuelTypes.FirstOrDefault(a => string.Equals(a.PlkId, x));
                        if (fuelType != null)
                        {
                            FuelTypes.Add(fuelType);
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Builds one column per applicable entry, identified by RobTypeId. The header is the
        /// upper-case description of that id, or null when the FuelType enum has no match. The
        /// tooltip is looked up the same way from FuelTypeName. Footers start at "0".
        /// </summary>
        private void SetColumnList(List<PosEventFuelCorrectionDetail> result)
        {
            List<PortEventAttributeDetail> masterAllRobTypes = new List<PortEventAttributeDetail>();
            if (_applicableFuelTypeIds != null)
            {
                masterAllRobTypes.AddRange(_applicableFuelTypeIds);
            }
            if (masterAllRobTypes != null && masterAllRobTypes.Any())
            {
                AdditionalColumns = new SpecialisedObservableCollection<VoyageAdjustmentParameterGenricColumn>(NavigationContext, masterAllRobTypes.Select(x => new VoyageAdjustmentParameterGenricColumn(NavigationContext)
                {
                    Identifier = x.RobTypeId,
                    Header = !string.IsNullOrWhiteSpace(GetDescriptionFromValue(x.RobTypeId)) ? GetDescriptionFromValue(x.RobTypeId).ToUpper() : null,
                    HeaderToolTip = GetDescriptionFromValue(x.FuelTypeName),
                    HeaderStyle = "VoyageAdjusmentParameterCellTemplateHeaderStyle",
                    ContentTemplate = "VoyageAdjusmentParameterCellTemplate",
                    IsMandatory = false,
                    FooterStyle = "GridViewCustomDataColumnFooterDataStyle",
                    FooterValue = "0",
                    IsColumnVisible = true

                }));
            }

        }

        /// <summary>
        /// For each column, sums the ParameterValue of every row column with the same Identifier,
        /// counting rows flagged IsDeleted too. For example, 1.5 and 2.25 give "3.75". A column is
        /// hidden when its total is not positive.
        /// </summary>
        private void SetColumnFooter()
        {
            if (AdditionalColumns != null && AdditionalColumns.Any() && Items != null && Items.Any())
            {
                foreach (var column in AdditionalColumns)
                {
                    var footerTotal = (decimal)0;
                    Items.ToList().ForEach(x => footerTotal += x.Columns == null ? 0 : x.Columns.Where(y => y.Identifier == column.Identifier && y.ParameterValue != null).Sum(y => (decimal)y.ParameterValue));
                    column.FooterValue = string.Format("{0:0.00}", footerTotal);
                    column.IsColumnVisible = footerTotal > 0;
                }
            }
        }

        /// <summary>
        /// Maps a key value to a FuelType and returns that value's description attribute, or an
        /// empty string when the key maps to no enum item.
        /// </summary>
        private string GetDescriptionFromValue(string id)
        {
            string description = "";
            FuelType fuelType;
            if (Enum.TryParse(EnumsHelper.GetEnumItemFromKeyValue(typeof(FuelType), id), out fuelType))
            {
                description = EnumsHelper.GetDescription(fuelType);
            }
            return description;
        }

        /// <summary>
        /// Detaches AddEditAction first, so the navigation parameter no longer calls back into this
        /// collection. A shared edit model is cleaned up and dropped. The lists are then cleared in
        /// place through their fields, so no property change is raised, and base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_parameter != null)
            {
                _parameter.AddEditAction = null;
                if (_parameter.SharedObject is PosFuelCorrectionDetailViewModel)
                {
                    (_parameter.SharedObject as PosFuelCorrectionDetailViewModel).Cleanup();
                    _parameter.SharedObject = null;
                }
            }
            if (_applicableFuelTypeIds != null)
            {
                // Clearing in place also empties the caller's list, because this field holds the
                // same list object that the constructor received.
                _applicableFuelTypeIds.Clear();
                _applicableFuelTypeIds = null;
            }
            if (_allFuelTypes != null)
            {
                _allFuelTypes.Clear();
                _allFuelTypes = null;
            }
            if (_fuelCorrectionTypeAttributes != null)
            {
                _fuelCorrectionTypeAttributes.Clear();
                _fuelCorrectionTypeAttributes = null;
            }
            if (_adjustmentDetails != null)
            {
                _adjustmentDetails.Clear();
                _adjustmentDetails = null;
            }
            if (_fuelCorrectionTypes != null)
            {
                _fuelCorrectionTypes.Clear();
                _fuelCorrectionTypes = null;
            }
            if (_unitTypes != null)
            {
                _unitTypes.Clear();
                _unitTypes = null;
            }
            if (_fuelTypes != null)
            {
                _fuelTypes.Clear();
                _fuelTypes = null;
            }
            if (_additionalColumns != null)
            {
                _additionalColumns.Clear();
                _additionalColumns = null;
            }
            if (UpdateFuelConsumptions != null)
            {
                UpdateFuelConsumptions = null;
            }
            if (_fuelWithConsumptionList != null)
            {
                _fuelWithConsumptionList = null;
            }
            _externalChange = null;
            base.Cleanup();
        }
        #endregion
    }
}
