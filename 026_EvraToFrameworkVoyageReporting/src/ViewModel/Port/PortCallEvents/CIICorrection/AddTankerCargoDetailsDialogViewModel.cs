/*
 * Backs a dialog that records one tanker cargo-pumping emission correction and hands it back over
 * the MvvmLight messenger. Refresh reads the incoming VoyageListParameter, builds or clones the
 * correction record (AttributeDetail), loads the vessel header, fetches five lookup groups in one
 * call, and then fills the fuel-type and category lists from them. Choosing a category rebuilds
 * the unit list from that category's JSON settings, and choosing a unit writes it into the record.
 * A private flag stays set for the whole of Refresh, so that restoring saved choices does not
 * clear readings the record already holds. Save validates the record, copies the selections into
 * it, broadcasts it and closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.CIICorrection
{
    /// <summary>
    /// Keeps the selections in its own properties and copies them into AttributeDetail only on
    /// save; OnSelectedUnitChanged is the one exception and writes the unit at once.
    /// </summary>
    public class AddTankerCargoDetailsDialogViewModel : BaseNavigationViewModel
    {

        #region VariableDeclaration

        /// <summary>
        /// Holds every lookup row returned for the five codes requested in
        /// GetPosAttributeLookupAsync. The category and unit lists are filtered out of it locally,
        /// so it stays null until that call succeeds.
        /// </summary>
        private List<PosAttributeLookupDetail> _posAttributeLookups;
        private string _vesselId;
        private string _fcdId;
        private string _fcaId;
        /// <summary>
        /// True from the start to the end of Refresh, across its awaits. While it is true,
        /// OnSelectedCategoryChanged keeps the stored unit and readings when SetCategoryList
        /// restores a saved category.
        /// </summary>
        private bool _isInitialised = false;
        /// <summary>
        /// Copied from the parameter. It picks the default start date for a new record and turns on
        /// the tank-limit check in Validate.
        /// </summary>
        private bool _isFromSeaPassage;
        /// <summary>
        /// Fuel-type rows from the parameter, each with a RobTypeId and a Value. Validate uses
        /// Value as the upper limit for the entered consumption of that fuel.
        /// </summary>
        private List<PortEventAttributeDetail> _tankList;
        #endregion VariableDeclaration

        #region PropertyDeclaration

        private VoyageListParameter _parameter;
        public VoyageListParameter Parameter
        {
            get { return _parameter; }
            set { Set(() => Parameter, ref _parameter, value); }
        }

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        private SpecialisedObservableCollection<PosAttributeLookupDetail> _categoryList;
        public SpecialisedObservableCollection<PosAttributeLookupDetail> CategoryList
        {
            get { return _categoryList; }
            set { Set(() => CategoryList, ref _categoryList, value); }
        }

        private SpecialisedObservableCollection<PosAttributeLookupDetail> _typeList;
        public SpecialisedObservableCollection<PosAttributeLookupDetail> TypeList
        {
            get { return _typeList; }
            set { Set(() => TypeList, ref _typeList, value); }
        }

        private SpecialisedObservableCollection<PosAttributeLookupDetail> _unitList;
        public SpecialisedObservableCollection<PosAttributeLookupDetail> UnitList
        {
            get { return _unitList; }
            set { Set(() => UnitList, ref _unitList, value); }
        }

        private SpecialisedObservableCollection<CIIEquipmentResponse> _equipmentList;
        public SpecialisedObservableCollection<CIIEquipmentResponse> EquipmentList
        {
            get { return _equipmentList; }
            set { Set(() => EquipmentList, ref _equipmentList, value); }
        }

        private PosAttributeLookupDetail _selectedCategory;
        public PosAttributeLookupDetail SelectedCategory
        {
            get { return _selectedCategory; }
            set
            {
                // Set returns true only when the value actually changes, so selecting the same
                // category again does not reset the unit list.
                if (Set(() => SelectedCategory, ref _selectedCategory, value))
                {
                    OnSelectedCategoryChanged();
                }
            }
        }

        private PosAttributeLookupDetail _selectedUnit;
        public PosAttributeLookupDetail SelectedUnit
        {
            get { return _selectedUnit; }
            set
            {
                if (Set(() => SelectedUnit, ref _selectedUnit, value))
                {
                    OnSelectedUnitChanged();
                }
            }
        }

        private string _unitIds;
        public string UnitIds
        {
            get => _unitIds;
            set => Set(() => UnitIds, ref _unitIds, value);
        }

        private string _categoryIds;
        public string CategoryIds
        {
            get => _categoryIds;

            set => Set(() => CategoryIds, ref _categoryIds, value);
        }

        private PosAttributeLookupDetail _selectedType;
        public PosAttributeLookupDetail SelectedType
        {
            get { return _selectedType; }
            set
            {
                if (Set(() => SelectedType, ref _selectedType, value))
                {
                }
            }
        }

        private CIIEquipmentResponse _selectedEquipment;
        public CIIEquipmentResponse SelectedEquipment
        {
            get { return _selectedEquipment; }
            set
            {
                if (Set(() => SelectedEquipment, ref _selectedEquipment, value))
                {
                }
            }
        }

        private string _measuringDevice;
        public string MeasuringDevice
        {
            get => _measuringDevice;
            set => Set(() => MeasuringDevice, ref _measuringDevice, value);
        }

        private SpecialisedObservableCollection<PortEventAttributeDetail> _generatorRunninglist;
        public SpecialisedObservableCollection<PortEventAttributeDetail> GeneratorRunningList
        {
            get { return _generatorRunninglist; }
            set { Set(() => GeneratorRunningList, ref _generatorRunninglist, value); }
        }

        private PortEventAttributeDetail _selectedFuelType;
        public PortEventAttributeDetail SelectedFuelType
        {
            get { return _selectedFuelType; }
            set { Set(() => SelectedFuelType, ref _selectedFuelType, value); }
        }

        private PosFuelCorrectionAttributeDetailViewModel _attributeDetail;
        public PosFuelCorrectionAttributeDetailViewModel AttributeDetail
        {
            get { return _attributeDetail; }
            set { Set(() => AttributeDetail, ref _attributeDetail, value); }
        }
        #endregion PropertyDeclaration

        #region CommandDeclaration

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveDetail));
            }
        }
        #endregion CommandDeclaration

        #region Constructor
        /// <summary>
        /// Creates the category, type, equipment and fuel-type collections here. UnitList is left
        /// null until SetUnitList builds it.
        /// </summary>
        public AddTankerCargoDetailsDialogViewModel() : base("Add Emission Correction Details", "Add Emission Correction Details")
        {
            CategoryList = new SpecialisedObservableCollection<PosAttributeLookupDetail>(NavigationContext);
            TypeList = new SpecialisedObservableCollection<PosAttributeLookupDetail>(NavigationContext);
            EquipmentList = new SpecialisedObservableCollection<CIIEquipmentResponse>(NavigationContext);
            GeneratorRunningList = new SpecialisedObservableCollection<PortEventAttributeDetail>();
        }
        #endregion Constructor

        #region Methods

        protected override async void Refresh(object parameter)
        {
            _isInitialised = true;
            // A null argument keeps the previously stored parameter, so calling Refresh again
            // without an argument reloads with the same context.
            if (parameter != null)
            {
                _parameter = parameter as VoyageListParameter;
            }
            if (_parameter != null)
            {
                var attributeDetails = _parameter.SharedObject as PosFuelCorrectionAttributeDetailViewModel;
                _vesselId = _parameter.VesselId;
                _fcdId = _parameter.FcdId;
                _fcaId = _parameter.FcaId;
                _isFromSeaPassage = _parameter.IsFromSeaPassage;
                _tankList = _parameter.FuelType;

                // Awaited before AttributeDetail is built. The header is therefore loaded even if
                // the later steps fail.
                await GetVesselHeaderDetail(_vesselId);

                // Edit mode wraps the result of GetClone of the passed entity rather than the
                // entity itself. The attachments, serial number and identifier are carried over,
                // so the existing document collection is reused and InitialiseItems is not called.
                if (attributeDetails != null && _parameter.IsEditMode)
                {
                    AttributeDetail = new PosFuelCorrectionAttributeDetailViewModel(attributeDetails.Entity.GetClone(), NavigationContext)
                    {
                        Items = attributeDetails.Items,
                        SerialNumber = attributeDetails.SerialNumber,
                        UniqueIdenifier = attributeDetails.UniqueIdenifier,
                        Parameter = _parameter,
                        SFOCValue = _parameter.SFOCValue,
                    };
                    Title = "Edit Emission Correction Details";
                }
                else
                {
                    AttributeDetail = new PosFuelCorrectionAttributeDetailViewModel(NavigationContext)
                    {
                        StartDate = _parameter.IsFromSeaPassage ? _parameter.LastEventDate : _parameter.EospDate,
                        EndDate = _parameter.CurrentNoonDate,
                        Parameter = _parameter,
                        SFOCValue = _parameter.SFOCValue,
                    };

                    // While the vessel is in ice and no exit date exists, the entity's period is
                    // overwritten after construction, running from the last event date at ice
                    // entry to the event entry date.
                    if (_parameter.IsEventInIceCondition && _parameter.EventExitDate == null)
                    {
                        AttributeDetail.Entity.StartDate = _parameter.LastEventDateFromIceConditionEntry;
                        AttributeDetail.Entity.EndDate = _parameter.EventEntryDate;
                    }
                    InitialiseItems(null, _vesselId);
                }
                // Runs after AttributeDetail exists, because CreateValidations does nothing while
                // AttributeDetail is null.
                CreateValidations();
                RaisePropertyChanged(() => Parameter);
            }
            var token = GetCurrentCancellationToken();
            // The lookups must load before the fuel types and categories are set. SetCategoryList
            // reads _posAttributeLookups, and its restored category triggers SetUnitList, which
            // reads the same data.
            await GetPosAttributeLookupAsync(token);
            GetPortCallFuelCosumptionDetails();
            SetCategoryList();
            // Cleared only after the saved category and unit have been restored. Later user
            // choices of a category then reset the dependent fields.
            _isInitialised = false;
        }

        public override bool Validate()
        {
            // All checks run, even after one fails, so the user sees every error message at once.
            // The result is true only if all four flags are true.
            var isAttachmentValid = true;
            var isValid = true;
            // Needs at least one attachment whose document category is EvidenceDocument.
            // Attachments of other categories alone do not pass this check.
            if (AttributeDetail.Items == null || AttributeDetail.Items.Count == 0 || !AttributeDetail.Items.Any(x => x.DctId == DocumentCategoryType.EvidenceDocument.GetKeyValue()))
            {
                isAttachmentValid = false;
                VMService.DialogService.AlertOnUI(MessageType.Error, "Consumption evidence document required.");
            }

            // Applies only to sea-passage corrections with a selected fuel that appears in
            // _tankList. For example, a tank Value of 50 with NumericValue 60 fails, while 50
            // itself passes because the comparison is strict.
            if (_isFromSeaPassage && SelectedFuelType != null && !string.IsNullOrWhiteSpace(SelectedFuelType.RobTypeId) && _tankList != null && _tankList.Any(x => x.RobTypeId == SelectedFuelType.RobTypeId))
            {
                var _tempTank = _tankList.FirstOrDefault(x => x.RobTypeId == SelectedFuelType.RobTypeId);
                if (_tempTank != null && AttributeDetail != null && AttributeDetail.NumericValue > _tempTank.Value)
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Error, $"Consumption for {SelectedFuelType.FuelTypeName} cannot be greater than actual consumption value {_tempTank.Value}.");
                }
            }
            // Evaluated outside the return expression so that AttributeDetail's and the base
            // class's own rules always report too, without short-circuiting.
            var isItemsValid = AttributeDetail.Validate();
            var isAttachmentItemValid = base.Validate();

            return isAttachmentValid && isItemsValid && isValid && isAttachmentItemValid;
        }

        private void CreateValidations()
        {
            if (AttributeDetail != null)
            {
                // Clears the rules first so that a repeated Refresh does not register the same
                // rules twice. The three rules only check that a category, a unit and a fuel type
                // have been selected.
                ValidationRules.Clear();
                AddPropertyValidation(() => SelectedCategory, () => SelectedCategory == null ? $"{"Cargo Discharge Method"} cannot be blank." : string.Empty);
                AddPropertyValidation(() => SelectedUnit, () => SelectedUnit == null ? $"{"Measuring Device"} cannot be blank." : string.Empty);
                AddPropertyValidation(() => SelectedFuelType, () => SelectedFuelType == null ? $"{"Generator Running on Fuel Type"} cannot be blank." : string.Empty);
                AttributeDetail.CreateTankerValidations();
            }
        }

        private async Task GetPosAttributeLookupAsync(CancellationToken token)
        {
            // All five lookup groups come back in a single request. SetCategoryList and
            // SetUnitList later split them apart by LookupCode.
            List<string> lookupCodes = new List<string> {
                     PosAttributeLookupCode.MeasuringBasisMethod.GetKeyValue(),
                     PosAttributeLookupCode.CargoOpsMachinery.GetKeyValue(),
                     PosAttributeLookupCode.MeasuringMethod.GetKeyValue(),
                     PosAttributeLookupCode.EngineMachinery.GetKeyValue(),
                     PosAttributeLookupCode.Generators.GetKeyValue(),
                    };

            AddIsBusy();
            try
            {
                _posAttributeLookups = await VMService.DataService.SSMarineAPI.GetPosAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void SetCategoryList()
        {
            if (_posAttributeLookups != null)
            {
                List<PosAttributeLookupDetail> posAttributeLookups = new List<PosAttributeLookupDetail>();
                List<PosAttributeLookupDetail> categoryList = new List<PosAttributeLookupDetail>();
                // The settings that decide which categories apply sit on Generators or
                // EngineMachinery rows. The categories themselves come from MeasuringBasisMethod
                // rows.
                posAttributeLookups.AddRange(_posAttributeLookups.Where(x => x.LookupCode == PosAttributeLookupCode.Generators.GetKeyValue() || x.LookupCode == PosAttributeLookupCode.EngineMachinery.GetKeyValue()).ToList());
                categoryList.AddRange(_posAttributeLookups.Where(x => x.LookupCode == PosAttributeLookupCode.MeasuringBasisMethod.GetKeyValue()).ToList());

                if (posAttributeLookups != null)
                {
                    // Takes the first settings row whose PlkId matches the parameter's fuel
                    // correction type and has Param1. It parses Param1 as a JSON object and reads
                    // its ApplicableCategories value.
                    var outputDictionary = posAttributeLookups.Where(x => x.PlkId == _parameter.PlkIdFuelCorrectionType && x.Param1 != null).Select(y => JsonConvert.DeserializeObject<Dictionary<string, object>>(y.Param1)).FirstOrDefault();
                    CategoryIds = outputDictionary != null && outputDictionary.ContainsKey("ApplicableCategories") ? Convert.ToString(outputDictionary["ApplicableCategories"]) : null;
                    // Ids are split on commas only, so they must match PlkId exactly. For example,
                    // {"ApplicableCategories":"11,12"} yields 11 and 12, and CategoryList lists
                    // them in that order; if the key is missing, no categories are added.
                    var categoryIdList = CategoryIds != null ? CategoryIds.Split(',').ToList<string>() : new List<string>();
                    categoryIdList.ForEach(x =>
                    {
                        // Appends to CategoryList without clearing it first. The categories added
                        // by this Refresh are placed after whatever the list already held.
                        CategoryList.AddRange(categoryList.Where(y => y.PlkId == x));

                    });

                }
            }
            // Restores the saved category in edit mode. Because _isInitialised is still true, the
            // resulting OnSelectedCategoryChanged rebuilds the units without clearing the stored
            // readings.
            if (CategoryList != null && AttributeDetail != null && !string.IsNullOrWhiteSpace(AttributeDetail.PlkCategoryId))
            {
                SelectedCategory = CategoryList.FirstOrDefault(x => x.PlkId == AttributeDetail.PlkCategoryId);
            }

        }

        private void SetUnitList()
        {
            List<PosAttributeLookupDetail> tempUnitList = new List<PosAttributeLookupDetail>();
            if (_posAttributeLookups != null)
            {
                tempUnitList.AddRange(_posAttributeLookups.Where(x => x.LookupCode == PosAttributeLookupCode.MeasuringMethod.GetKeyValue()).ToList());
            }

            if (SelectedCategory != null)
            {
                // Param1 of the chosen category is JSON whose ApplicableUnits value lists the
                // allowed unit ids. When no category is selected, UnitIds keeps its previous
                // value.
                var outputDictionary = SelectedCategory.Param1 != null ? JsonConvert.DeserializeObject<Dictionary<string, object>>(Convert.ToString(SelectedCategory.Param1)) : null;
                UnitIds = outputDictionary != null && outputDictionary.ContainsKey("ApplicableUnits") ? Convert.ToString(outputDictionary["ApplicableUnits"]) : null;
            }

            if (tempUnitList != null)
            {
                var unitIdList = UnitIds != null ? UnitIds.Split(',').ToList<string>() : new List<string>();

                // Replaced with a new collection on every call, so units from an earlier category
                // do not remain. The order follows the ids in ApplicableUnits, in the same way as
                // categories.
                UnitList = new SpecialisedObservableCollection<PosAttributeLookupDetail>();

                unitIdList.ForEach(x =>
                {
                    UnitList.AddRange(tempUnitList.Where(y => y.PlkId == x));
                });
            }
            // Restores the saved unit. After a user changes the category, PlkUnitId has already
            // been cleared, so nothing is selected and the user must choose again.
            if (UnitList != null && AttributeDetail != null && !string.IsNullOrWhiteSpace(AttributeDetail.PlkUnitId))
            {
                SelectedUnit = UnitList.FirstOrDefault(x => x.PlkId == AttributeDetail.PlkUnitId);
            }
        }
        private void OnSelectedCategoryChanged()
        {
            // A unit and readings that belong to another category are invalid, so a change made by
            // the user clears them. SetUnitList below runs in every case, including during
            // initialisation.
            if (SelectedCategory != null && AttributeDetail != null && !_isInitialised)
            {
                UnitList = null;
                AttributeDetail.PlkUnitId = null;
                AttributeDetail.FcaStartReading = default(decimal?);
                AttributeDetail.FcaEndReading = default(decimal?);
                AttributeDetail.NumericValue = default(decimal?);
            }

            SetUnitList();
        }

        private void OnSelectedUnitChanged()
        {
            if (SelectedUnit != null)
            {
                // Unlike the other selections, the unit is written into AttributeDetail
                // immediately, before GetConsumptionValue is called. That call therefore sees the
                // new unit.
                AttributeDetail.PlkUnitId = UnitList != null && SelectedUnit != null ? SelectedUnit.PlkId : null;
                AttributeDetail.UnitName = UnitList != null && SelectedUnit != null ? SelectedUnit.Description : null;

                AttributeDetail.GetConsumptionValue();
            }
        }

        private async Task GetCIIEquipmentsAsync(CancellationToken token, string categoryId, string typeId)
        {
            List<CIIEquipmentResponse> response = null;
            CIIEquipmentRequest request = new CIIEquipmentRequest
            {
                VesselId = _vesselId,
                CategoryId = categoryId,
                TypeId = typeId
            };
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(request.CategoryId) && !string.IsNullOrWhiteSpace(request.TypeId))
                {
                    response = await VMService.DataService.SSMarineVoyageReportingAPI.GetCIIEquipmentList(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                EquipmentList = new SpecialisedObservableCollection<CIIEquipmentResponse>();
                EquipmentList.AddRange(response);
            }
            if (EquipmentList != null && AttributeDetail != null && !string.IsNullOrWhiteSpace(AttributeDetail.CdaId))
            {
                SelectedEquipment = EquipmentList.FirstOrDefault(x => x.CdaId == AttributeDetail.CdaId);
            }
        }

        private void GetPortCallFuelCosumptionDetails()
        {
            if (_parameter != null)
            {
                GeneratorRunningList.AddRange(_parameter.FuelType);
            }

            if (GeneratorRunningList != null && AttributeDetail != null && !string.IsNullOrWhiteSpace(AttributeDetail.PlkIdFuelType))
            {
                SelectedFuelType = GeneratorRunningList.FirstOrDefault(x => x.RobTypeId == AttributeDetail.PlkIdFuelType);
            }
        }

        private bool IsConsumption(string consumptionId, ConsumptionCategoryAttribute attribute) => consumptionId == attribute.GetKeyValue();
        private PortCallFuelCosumptionRequest GetFuelConsumptionRequest()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && _parameter != null && !string.IsNullOrWhiteSpace(_parameter.PosId))
                return new PortCallFuelCosumptionRequest
                {
                    VesselId = _vesselId,
                    ConsumptionEvents = new List<string> { FuelConsumptionEvent.EntalteFen.GetKeyValue() },
                    PosId = _parameter != null ? _parameter.PosId : null,
                    IsSeaPassage = false
                };
            else
                return null;
        }

        private void InitialiseItems(string sourceId, string vesselId)
        {
            // A new record has no source id yet, hence the null passed from Refresh. The
            // collection is configured for inline-edited individual documents under emission
            // corrections, with a category required for each document.
            AttributeDetail.Items = new DocumentDetailCollectionViewModel(NavigationContext,
                new AttachmentParameters
                {
                    SourceId = sourceId,
                    VesselId = vesselId,
                    DocumentSubModule = SubModule.EmissionCorrections,
                    Category = DocumentCategory.IndividualDocument,
                    EtxId = "GLAS00000215",
                    IsLinkButtonVisible = false,
                    IsCategoryInputRequired = true,
                    IsInlineEditing = true
                });
            // Re-evaluates the dialog's commands whenever documents are added or removed. The
            // subscription has to be in place before Refresh loads the collection.
            AttributeDetail.Items.OnDocumentCollectionChanged += RaiseCommandChanges;
            AttributeDetail.Items.Refresh();
        }

        private void SetDataBeforeSave()
        {
            if (AttributeDetail != null)
            {
                AttributeDetail.FcaId = _fcaId;
                // Each copied field becomes null when nothing is selected. The validation rules in
                // CreateValidations normally prevent that before the save reaches this point.
                AttributeDetail.PlkCategoryId = CategoryList != null && SelectedCategory != null ? SelectedCategory.PlkId : null;
                AttributeDetail.CategoryName = CategoryList != null && SelectedCategory != null ? SelectedCategory.Description : null;
                AttributeDetail.PlkIdFuelType = GeneratorRunningList != null && SelectedFuelType != null ? SelectedFuelType.RobTypeId : null;
                AttributeDetail.FuelType = GeneratorRunningList != null && SelectedFuelType != null ? SelectedFuelType.FuelTypeName : null;
                // Stores how many attachments the record has, or zero when there is no document
                // collection.
                AttributeDetail.AttachmentCount = AttributeDetail.Items != null ? AttributeDetail.Items.Count : 0;
                // Always tags the record as a tanker cargo pumping correction, whatever category
                // the user picked.
                AttributeDetail.PlkIdFuelCorrectionTypeAttribute = FuelCorrectionAttributeType.TankersCargoPumping.GetKeyValue();
            }
        }

        private void SaveDetail()
        {
            // Nothing is copied or sent when validation fails; the dialog stays open with its
            // error messages.
            if (Validate())
            {
                SetDataBeforeSave();
                // Only recipients registered for the "TankerCargoDetail" token receive the record.
                // They get the same AttributeDetail instance, not a copy.
                Messenger.Default.Send(AttributeDetail, "TankerCargoDetail");
                CloseAfterSave();

            }
        }

        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // The header view model is created once and reused on later refreshes. Only its
            // VesselId is updated before it is refreshed.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        #region Dispose
        public override void Cleanup()
        {
            // Lookup collections are only cleared, while the equipment, fuel-type and detail
            // objects get their own Cleanup. All of them are then set to null before the base
            // cleanup runs.
            if (_categoryList != null)
            {
                _categoryList.Clear();
                _categoryList = null;
            }
            if (_typeList != null)
            {
                _typeList.Clear();
                _typeList = null;
            }
            if (_equipmentList != null)
            {
                _equipmentList.Cleanup();
                _equipmentList = null;
            }
            if (_generatorRunninglist != null)
            {
                _generatorRunninglist.Cleanup();
                _generatorRunninglist = null;
            }
            if (_attributeDetail != null)
            {
                _attributeDetail.Cleanup();
                _attributeDetail = null;
            }
            base.Cleanup();
        }
        #endregion Dispose
        #endregion Methods
    }
}
