/*
 * Drives a dialog that adds, edits or shows a break in a sea passage, with its fuel consumption
 * grid and one optional link to a work order or defect. Refresh takes a VoyageListParameter and
 * copies its callbacks, lookups and lists. It builds the break through the supplied factory,
 * copies an existing break into it in edit mode, and fills the grid from noon or break values.
 * Save validates and then either opens one create or link dialog, chosen by the four Can flags, or
 * passes the break to the add/edit callback and closes. Replies from those dialogs arrive as
 * Messenger messages on tokens built from this instance's ID; the handlers set the active link and
 * then save. Cleanup unregisters the handlers it lists and releases callbacks and child view
 * models.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using GalaSoft.MvvmLight.Command;
    using Microsoft.Practices.ObjectBuilder2;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
    using EvraTo.Framework.Common.Module.ViewModel;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
    using EvraTo.Framework.Common.ModuleNavigation.Common;
    using EvraTo.Framework.Common.ModuleNavigation.DefectManager;
    using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.VoyageReporting.ViewModel.Data;
    using GlobalSettings = EvraTo.Framework.Common.Model.SharedAPI.GlobalSettings;

    public class AddEditBreakInPassageDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Validation callback from the parameter. It is called with BreakInPassage, and its result
        /// is ANDed into the outcome of ValidateBreakInPassage.
        /// </summary>
        private Func<object, bool> _validateBreakInPassage;
        /// <summary>
        /// Factory from the parameter. Its result is used only when it is a
        /// SeaPassageBreakViewModel.
        /// </summary>
        private Func<object> _createBreakInPassage;
        /// <summary>
        /// Callback that receives the break when it is saved. While it is null, SaveBreakInPassage
        /// does nothing: no alert and no close.
        /// </summary>
        private Action<object> _addEditAction;
        private string _vesId;
        private string _vesName;
        /// <summary>
        /// Raw lookups that InitialiseBreakOffHireTypes splits into BreakTypes and OffHireType by
        /// their LongDescription.
        /// </summary>
        private List<Lookup> _attributeTypes;
        /// <summary>
        /// Component chosen in the hierarchy explorer, or one built from the break's PtrId, passed
        /// to the unplanned work order dialog.
        /// </summary>
        private HierarchyExplorerMappingDetailViewModel _selectedComponent;
        private string _spaId;
        /// <summary>
        /// Tank and consumption definitions from which the fuel grid is built. Refresh removes the
        /// RemainingHours entry from the consumption list first.
        /// </summary>
        private List<PortEventAttributeDetail> _tankList;
        private List<PortEventAttributeMappingDetail> _consumptionList;
        /// <summary>
        /// Cell values loaded into the grid. Refresh narrows them to AverageRPM and
        /// TotalConsumptionLtrs, or replaces them with the break's own FuelConsumption.
        /// </summary>
        private List<PortEventAttributeDetail> _noonConsumptions;
        /// <summary>
        /// Tank-less DistanceTravelledNM or EngineHours values from an existing break that has no
        /// AverageRPM or TotalConsumptionLtrs entries. They are relabelled and pushed into the
        /// distance row after the grid is built.
        /// </summary>
        private List<PortEventAttributeDetail> _oldBreakConsumptions;
        /// <summary>
        /// Id of the break being edited, read from BreakInPassage after parameter extraction. A
        /// non-empty value marks an existing break in Refresh.
        /// </summary>
        private string _spbId;

        private string _saveButtonContent;
        /// <summary>
        /// Taken from the shared break's IsEditMode. It picks the title, the button text and the
        /// wording of the save alert.
        /// </summary>
        private bool _isEditMode;
        private List<Lookup> _breakTypes;
        private List<Lookup> _offHireType;
        private SeaPassageBreakViewModel _breakInPassage;
        private List<PosActivityType> _breakInPassageReasons;
        /// <summary>
        /// Yes/No choices keyed by the nullable bytes 1 and 0.
        /// </summary>
        private Dictionary<byte?, string> _offHireTypes;
        /// <summary>
        /// The four link flags set from the UI. Save checks them in a fixed order and acts on the
        /// first one that is true.
        /// </summary>
        private bool _canLinkWorkOrder;
        private bool _canLinkDefect;
        private bool _canCreateWorkOrder;
        private bool _canCreateDefect;
        /// <summary>
        /// Filled by GetDamageFormLabel just before the create defect dialog is opened.
        /// </summary>
        private string _damageFormLabel;
        private bool _isReadOnly;
        /// <summary>
        /// Grid collection, created only once per instance by InitialiseFuelConsumptions.
        /// </summary>
        private SeaPassageFuelROBEditableCollection _fuelConsumptions;
        private bool _isDataCorrectionView;
        #endregion

        #region Command

        private RelayCommand _saveCommand;

        private RelayCommand _mapEquipmentCommand;
        #endregion

        #region Public Properties

        public string SaveButtonContent
        {
            get
            {
                return _saveButtonContent;
            }
            set
            {
                Set(() => SaveButtonContent, ref _saveButtonContent, value);
            }
        }

        public List<Lookup> BreakTypes
        {
            get
            {
                return _breakTypes;
            }
            set
            {
                Set(() => BreakTypes, ref _breakTypes, value);
            }
        }

        public List<Lookup> OffHireType
        {
            get
            {
                return _offHireType;
            }
            set
            {
                Set(() => OffHireType, ref _offHireType, value);
            }
        }

        public SeaPassageBreakViewModel BreakInPassage
        {
            get
            {
                return _breakInPassage;
            }
            set
            {
                Set(() => BreakInPassage, ref _breakInPassage, value);
            }
        }

        public List<PosActivityType> BreakInPassageReasons
        {
            get
            {
                return _breakInPassageReasons;
            }
            set
            {
                Set(() => BreakInPassageReasons, ref _breakInPassageReasons, value);
            }
        }

        public Dictionary<byte?, string> OffHireTypes
        {
            get
            {
                return _offHireTypes;
            }
            set
            {
                Set(() => OffHireTypes, ref _offHireTypes, value);
            }
        }

        /// <summary>
        /// Each of the four link flags marks the break's link option as selected whenever Set
        /// reports a change, so clearing a flag marks it too.
        /// </summary>
        public bool CanLinkWorkOrder
        {
            get
            {
                return _canLinkWorkOrder;
            }
            set
            {
                if (Set(() => CanLinkWorkOrder, ref _canLinkWorkOrder, value))
                {
                    SetBreakInLinkSelected();
                }
            }
        }

        public bool CanLinkDefect
        {
            get
            {
                return _canLinkDefect;
            }
            set
            {
                if (Set(() => CanLinkDefect, ref _canLinkDefect, value))
                {
                    SetBreakInLinkSelected();
                }
            }
        }

        public bool CanCreateWorkOrder
        {
            get
            {
                return _canCreateWorkOrder;
            }
            set
            {
                if (Set(() => CanCreateWorkOrder, ref _canCreateWorkOrder, value))
                {
                    SetBreakInLinkSelected();
                }
            }
        }

        public bool CanCreateDefect
        {
            get
            {
                return _canCreateDefect;
            }
            set
            {
                if (Set(() => CanCreateDefect, ref _canCreateDefect, value))
                {
                    SetBreakInLinkSelected();
                }
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return _isReadOnly;
            }
            set
            {
                Set(() => IsReadOnly, ref _isReadOnly, value);
            }
        }

        public SeaPassageFuelROBEditableCollection FuelConsumptions
        {
            get
            {
                return _fuelConsumptions;
            }
            set
            {
                Set(() => FuelConsumptions, ref _fuelConsumptions, value);
            }
        }

        public bool IsDataCorrectionView
        {
            get
            {
                return _isDataCorrectionView;
            }
            set
            {
                Set(() => IsDataCorrectionView, ref _isDataCorrectionView, value);
            }
        }
        #endregion

        #region Command
        /// <summary>
        /// Created lazily. CanSave is re-evaluated whenever RaiseCommandChanges runs, which the
        /// fuel grid and the break both call back into.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        public RelayCommand MapEquipmentCommand => _mapEquipmentCommand ?? (_mapEquipmentCommand = new RelayCommand(MapComponent));
        #endregion

        #region Constructor

        /// <summary>
        /// The base constructor gets "Add Break In Passage" as the title; SetTitle replaces it only
        /// for view or edit.
        /// </summary>
        public AddEditBreakInPassageDialogViewModel()
            : base(string.Format("Add {0}", "Break In Passage"), string.Format("Add {0}", "Break In Passage"), null)
        {
            // Each token starts with this instance's ID, the same value passed as ParentId or
            // parent key to the child dialogs, so other dialogs' replies do not reach these
            // handlers.
            Messenger.Default.Register<object>(this, ID + EnumsHelper.GetDescription(HierarchySelection.Component), AddComponents);
            Messenger.Default.Register<List<WorkBasketDetailResponse>>(this, ID + "LinkWorkOrders", OnWorkOrderLinked);
            Messenger.Default.Register<UnplannedWorkOrderDetail>(this, ID + "CreateShipWorkOrders", OnShipWorkOrderCreated);
            Messenger.Default.Register<List<DefectWorkBasketResponseViewModel>>(this, ID + "LinkDefect", OnDefectLinked);
            Messenger.Default.Register<DefectWorkOrderViewModel>(this, ID + "CreateDefect", OnDefectCreated);
            // The bare ID token carries a dictionary that NavigateAddDefect unpacks into an add
            // defect navigation.
            Messenger.Default.Register<Dictionary<string, object>>(this, ID, NavigateAddDefect);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Only a VoyageListParameter is handled; any other parameter leaves the dialog unchanged.
        /// The steps depend on each other: the parameter is extracted and the break is built first,
        /// the lists are then trimmed, the grid is built, and old break values are applied last.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null && parameter is VoyageListParameter)
            {
                VoyageListParameter param = (VoyageListParameter)parameter;
                if (param != null)
                {
                    ExtractParamters(param);
                    // Read after ExtractParamters, because that is where BreakInPassage is created
                    // and, in edit mode, filled.
                    _spbId = BreakInPassage?.SpbId;
                    SetTitle();
                }
                SaveButtonContent = _isEditMode ? "Save" : "Add";

                // Only the first RemainingHours entry is removed. The list is the one held by the
                // parameter, so the caller's list loses that entry as well.
                if (_consumptionList != null && _consumptionList.Any(x => !string.IsNullOrWhiteSpace(x.PlkIdAttribute) &&
                x.PlkIdAttribute == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RemainingHours)))
                {
                    var remainingHrs = _consumptionList.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.PlkIdAttribute) &&
                        x.PlkIdAttribute == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RemainingHours));
                    _consumptionList.Remove(remainingHrs);
                }

                if (_noonConsumptions != null)
                {
                    // Keeps only the AverageRPM and TotalConsumptionLtrs values of the noon data;
                    // every other attribute is dropped before the grid is filled.
                    _noonConsumptions = _noonConsumptions
                        .Where(x => !string.IsNullOrWhiteSpace(x.AttributeId) &&
                        (x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.AverageRPM) ||
                        x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalConsumptionLtrs)))
                        .ToList();
                }

                // When the break already carries fuel values, they take priority over the noon
                // values, except for the older form handled in the next branch.
                if (_noonConsumptions != null && BreakInPassage != null && BreakInPassage.FuelConsumption != null &&
                    BreakInPassage.FuelConsumption.Any())
                {
                    // An existing break with neither AverageRPM nor TotalConsumptionLtrs values is
                    // treated as holding the older form. Its tank-less distance and engine-hours
                    // entries are kept aside, and the grid keeps the filtered noon values.
                    if (!String.IsNullOrWhiteSpace(_spbId) &&
                        !BreakInPassage.FuelConsumption.Any(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.AverageRPM) ||
                        x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalConsumptionLtrs)))
                    {
                        var oldValues = BreakInPassage.FuelConsumption
                            .Where(x => string.IsNullOrWhiteSpace(x.TankId) && (x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DistanceTravelledNM) ||
                            x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.EngineHours))).ToList();
                        // The break's own list is cleared only when older values were found.
                        // _oldBreakConsumptions is set even when the list is empty.
                        if (oldValues != null && oldValues.Any())
                        {
                            BreakInPassage.FuelConsumption = null;
                        }
                        _oldBreakConsumptions = oldValues;
                    }
                    else
                    {
                        // Taken for new breaks and for breaks already holding the two noon
                        // attributes: the break's values become the grid data.
                        _noonConsumptions = BreakInPassage.FuelConsumption;
                    }
                }
                // The grid must exist before the distance row below can be found and overwritten.
                SetFuelRobDetails();
                if (!string.IsNullOrWhiteSpace(_spbId) && _noonConsumptions != null && _oldBreakConsumptions != null && _oldBreakConsumptions.Any())
                {
                    // Every kept entry is relabelled as DistanceTravelledNM while its value stays.
                    // For example, a tank-less EngineHours entry of 12 goes into the distance row
                    // as 12.
                    _oldBreakConsumptions.ForEach(x => x.AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DistanceTravelledNM));
                    UpdateBreakInConsumption(_oldBreakConsumptions);
                }
            }
        }

        /// <summary>
        /// The save command is refreshed only once it has been created; base refresh follows.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Finds the first grid row whose ConsumptionTypeId is DistanceTravelledNM, clears every
        /// column value, then lets the row place the given items. Nothing happens when no such row
        /// exists.
        /// </summary>
        public void UpdateBreakInConsumption(List<PortEventAttributeDetail> items)
        {
            if (FuelConsumptions != null && FuelConsumptions.Any(x => !string.IsNullOrWhiteSpace(x.ConsumptionTypeId) &&
                x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DistanceTravelledNM)))
            {
                var distanceValue = FuelConsumptions.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.ConsumptionTypeId) &&
                    x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DistanceTravelledNM));
                if (distanceValue != null && distanceValue.Columns != null)
                {
                    // Columns are cleared first, so columns that get no item from
                    // SetBreakInColumnValues end up empty instead of keeping earlier values.
                    distanceValue.Columns.ForEach(x => x.CellValue = null as decimal?);
                }
                distanceValue.SetBreakInColumnValues(items);
            }
        }
        /// <summary>
        /// Creating the grid happens only once, but its cells are reloaded from _noonConsumptions
        /// on every call.
        /// </summary>
        public void SetFuelRobDetails()
        {
            InitialiseFuelConsumptions(_tankList, _consumptionList);
            if (_fuelConsumptions != null)
            {
                _fuelConsumptions.SetCellData(_noonConsumptions);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Uses _isReadOnly as it stands at creation, so a later IsReadOnly change does not reach
        /// an existing grid.
        /// </summary>
        private void InitialiseFuelConsumptions(List<PortEventAttributeDetail> tankList, List<PortEventAttributeMappingDetail> consumptionList)
        {
            if (_fuelConsumptions == null)
            {
                // ExternalChanges ties grid edits back to RaiseCommandChanges, so the Save
                // button's enabled state follows the grid.
                FuelConsumptions = new SeaPassageFuelROBEditableCollection(NavigationContext, _spaId, tankList, consumptionList, true, true, _isReadOnly, false)
                {
                    ExternalChanges = RaiseCommandChanges
                };
            }
        }

        /// <summary>
        /// Sets the flag to true whichever link option changed and whatever its new value.
        /// </summary>
        private void SetBreakInLinkSelected()
        {
            if (BreakInPassage != null)
            {
                BreakInPassage.IsLinkOptionSelected = true;
            }
        }

        /// <summary>
        /// The order of steps matters. _attributeTypes is set before InitialiseLookups splits it,
        /// and the lookups exist before SetBreakInPassageProperties matches selections against
        /// them. The factory is stored before CreateBreakInPassage calls it, and IsReadOnly is set
        /// before the grid reads it later.
        /// </summary>
        private void ExtractParamters(VoyageListParameter param)
        {
            _vesId = param.VesselId;
            _vesName = param.VesName;
            _addEditAction = param.AddEditAction;
            BreakInPassageReasons = param.Reasons;
            _attributeTypes = param.AttributeTypes;
            IsReadOnly = param.IsReadOnly;
            InitialiseLookups();

            _validateBreakInPassage = param.ValidateFunc;
            _createBreakInPassage = param.CreateBreakInPassage;
            _spaId = param.SpaId;
            _noonConsumptions = param.FuelType;
            _tankList = param.TankList;
            _consumptionList = param.ConsumptionList;
            IsDataCorrectionView = param.ISDataCorrectionView;

            CreateBreakInPassage();
            if (BreakInPassage != null)
            {
                // A shared object of any other type leaves _isEditMode as it was, which is false
                // on a first Refresh, so the dialog adds a new break.
                if (param.SharedObject != null && param.SharedObject is SeaPassageBreakViewModel)
                {
                    SeaPassageBreakViewModel item = param.SharedObject as SeaPassageBreakViewModel;
                    _isEditMode = item.IsEditMode;
                    if (item.IsEditMode)
                    {
                        SetBreakInPassageProperties(item);
                    }
                }

                // Runs after the edit-mode copy, so both calls act on the populated break.
                BreakInPassage.SetInternalProperties(_vesName, ID);
                BreakInPassage.SetStartMarkDirty();
            }
        }

        /// <summary>
        /// Copies the edited break into the freshly built one instead of reusing it, so changes
        /// stay off the caller's object until save.
        /// </summary>
        private void SetBreakInPassageProperties(SeaPassageBreakViewModel item)
        {
            BreakInPassage.LocalID = item.ID;

            BreakInPassage.PlkIdBreakInPassageType = item.PlkIdBreakInPassageType;
            if (BreakTypes != null && BreakTypes.Any() && BreakInPassage.PlkIdBreakInPassageType != null)
            {
                // Selections are matched by Identifier. When no lookup matches, SelectedBreakType
                // becomes null.
                BreakInPassage.SelectedBreakType = BreakTypes.Where(x => x.Identifier == BreakInPassage.PlkIdBreakInPassageType).FirstOrDefault();
            }

            BreakInPassage.From = item.From;
            BreakInPassage.To = item.To;
            BreakInPassage.OutDistance = item.OutDistance;
            BreakInPassage.IsOutOfService = item.IsOutOfService;
            BreakInPassage.PlkIdOffHireType = item.PlkIdOffHireType;
            if (OffHireType != null && OffHireType.Any() && BreakInPassage.PlkIdOffHireType != null)
            {
                BreakInPassage.SelectedOffHireType = OffHireType.Where(x => x.Identifier == BreakInPassage.PlkIdOffHireType).FirstOrDefault();
            }

            BreakInPassage.BreakTimeD = item.BreakTimeD;
            BreakInPassage.PlaId = item.PlaId;
            BreakInPassage.SpaId = item.SpaId;
            BreakInPassage.SelectedReason = item.SelectedReason;
            BreakInPassage.EquipmentName = item.EquipmentName;
            BreakInPassage.PgrId = item.PgrId;
            BreakInPassage.PtrId = item.PtrId;
            BreakInPassage.Comments = item.Comments;

            BreakInPassage.IsEditMode = item.IsEditMode;

            // The active link is rebuilt as a new object of the same kind with OnIsDeletedChanged
            // pointed at this dialog's OnUnLink. Links of any other type are not carried over.
            if (item.ActiveLink != null)
            {
                if (item.ActiveLink is BreakInPassageWorkOrderLinkViewModel)
                {
                    BreakInPassage.ActiveLink = new BreakInPassageWorkOrderLinkViewModel(NavigationContext, item.ActiveLink.LinkId, item.ActiveLink.LinkName, item.ActiveLink.LinkStatus,
                                                     item.ActiveLink.DueDate, item.ActiveLink.Responsibility, BreakInPassage.EquipmentName, item.ActiveLink.VmaId)
                    {
                        OnIsDeletedChanged = OnUnLink,
                        VesId = _vesId,
                        PtrId = BreakInPassage.PtrId,
                        VesName = _vesName,
                        SystemAreaId = BreakInPassage.PgrId,
                        LinkType = item.ActiveLink.LinkType
                    };
                }
                else if (item.ActiveLink is BreakInPassageDefectLinkViewModel)
                {
                    BreakInPassage.ActiveLink = new BreakInPassageDefectLinkViewModel(NavigationContext, item.ActiveLink.LinkId, item.ActiveLink.LinkName, item.ActiveLink.LinkStatus,
                                                    item.ActiveLink.DueDate, item.ActiveLink.Responsibility, BreakInPassage.EquipmentName, item.ActiveLink.VmaId)
                    {
                        OnIsDeletedChanged = OnUnLink,
                        VesId = _vesId,
                        PtrId = BreakInPassage.PtrId,
                        VesName = _vesName,
                        SystemAreaId = BreakInPassage.PgrId,
                        LinkType = item.ActiveLink.LinkType
                    };
                }
            }

            if (item.Links != null && item.Links.Any())
            {
                // A new list with the same elements, so links that OnUnLink adds do not change the
                // original break's list.
                BreakInPassage.Links = new List<BreakInPassageLinksViewModel>(item.Links);
            }

            if (item.LinkedOffhireIncident != null && BreakInPassage != null)
            {
                BreakInPassage.LinkedOffhireIncident = item.LinkedOffhireIncident;
                if (BreakInPassage.LinkedOffhireIncident != null)
                {
                    // Re-hooks the incident's delete callback to this break's handler.
                    BreakInPassage.LinkedOffhireIncident.OnDeleted = BreakInPassage.OnHazoccDeleted;
                }
            }

            // Replaces any earlier guid with one parsed from this dialog's ID. Guid parsing throws
            // a FormatException if ID is not in guid form.
            BreakInPassage.BreakGuid = new Guid(ID);
            BreakInPassage.LinkedItemGuid = BreakInPassage.BreakGuid;
            BreakInPassage.Entity.FuelConsumptionsAttribute = item.Entity.FuelConsumptionsAttribute;
            BreakInPassage.SpaId = item.SpaId;
            BreakInPassage.SpbId = item.SpbId;
            BreakInPassage.FuelConsumption = item.FuelConsumption;
            BreakInPassage.ApprovedHrs = item.ApprovedHrs;
        }

        /// <summary>
        /// If the factory is null or returns another type, BreakInPassage keeps its previous value,
        /// null on first use, and ExtractParamters skips the edit-mode copy.
        /// </summary>
        private void CreateBreakInPassage()
        {
            if (_createBreakInPassage != null)
            {
                var result = _createBreakInPassage();
                if (result is SeaPassageBreakViewModel)
                {
                    BreakInPassage = result as SeaPassageBreakViewModel;
                    // Lets changes on the break re-evaluate the save command.
                    BreakInPassage.RaiseCommandChanges = RaiseCommandChanges;
                }
            }
        }

        private void SetBreakInPassageOnFuelChanged()
        {
        }

        private void OnFuelValuesChanged(BunkeringFuelAdditionalColumn fuel)
        {
            BreakInPassage.AddIsDirty();
        }

        private void InitialiseLookups()
        {
            InitialiseOffHireTypes();
            InitialiseBreakOffHireTypes();
        }

        /// <summary>
        /// Both lists are rebuilt on each call. A lookup goes to BreakTypes or OffHireType when its
        /// LongDescription equals the key of the matching PosAttributeLookupCode.
        /// </summary>
        private void InitialiseBreakOffHireTypes()
        {
            BreakTypes = new List<Lookup>();
            OffHireType = new List<Lookup>();
            if (_attributeTypes != null && _attributeTypes.Any())
            {
                if (_attributeTypes.Any(x => x.LongDescription == EnumsHelper.GetKeyValue(PosAttributeLookupCode.BreakType)))
                {
                    BreakTypes.AddRange(_attributeTypes.Where(x => x.LongDescription == EnumsHelper.GetKeyValue(PosAttributeLookupCode.BreakType)));
                }
                if (_attributeTypes.Any(x => x.LongDescription == EnumsHelper.GetKeyValue(PosAttributeLookupCode.OffHireType)))
                {
                    OffHireType.AddRange(_attributeTypes.Where(x => x.LongDescription == EnumsHelper.GetKeyValue(PosAttributeLookupCode.OffHireType)));
                }
            }
        }

        /// <summary>
        /// Read-only wins over edit mode. In add mode the base title "Add Break In Passage" stays.
        /// </summary>
        private void SetTitle()
        {
            if (IsReadOnly)
            {
                Title = "View Break In Passage";
            }
            else if (_isEditMode)
            {
                Title = "Edit Break In Passage";
            }
        }

        private void InitialiseOffHireTypes()
        {
            OffHireTypes = new Dictionary<byte?, string>
            {
                { Convert.ToByte(1), "Yes" },
                { Convert.ToByte(0), "No" }
            }; ;
        }

        /// <summary>
        /// Nothing happens unless validation passes. Then at most one dialog opens, checked in the
        /// order create defect, link defect, create work order, link work order. In those cases
        /// saving is deferred until the reply message reaches SetWorkOrderDetails.
        /// </summary>
        private void Save()
        {
            if (ValidateBreakInPassage())
            {
                if (CanCreateDefect)
                {
                    NavigateToCreateDefectDialog();
                    return;
                }
                if (CanLinkDefect)
                {
                    NavigateToLinkDefectDialog();
                    return;
                }
                if (CanCreateWorkOrder)
                {
                    NavigateToCreateShipWorOrderDialog();
                    return;
                }
                if (CanLinkWorkOrder)
                {
                    NavigateToLinkShipWorOrderDialog();
                    return;
                }

                SaveBreakInPassage();
            }
        }

        private void NavigateToCreateDefectDialog()
        {
            // The task is discarded, so this returns at once and the dialog opens after the label
            // fetch finishes.
            var x = NavigateToCreateDefectDialogAsync();
        }

        private async Task NavigateToCreateDefectDialogAsync()
        {
            // The label must be fetched before the parameters are built, because DamageFormLabel
            // is copied into them.
            await GetDamageFormLabel();
            // ParentId carries this dialog's ID, the prefix the constructor's message tokens use.
            // An empty reason gives an empty title, and a missing off-hire selection gives a null
            // identifier.
            AddDefectNavigationViewParameters parameters = new AddDefectNavigationViewParameters
            {
                ParentId = ID,
                SystemAreaId = BreakInPassage.PgrId,
                ComponentId = BreakInPassage.PtrId,
                VesselId = _vesId,
                VesselName = _vesName,
                DamageFormLabel = _damageFormLabel,
                ParentComponentIdKey = null,
                IsGuaranteeClaim = false,
                IsFromBreakInPassage = true,
                BreakInPassageTitle = BreakInPassage.SelectedReason != null ? BreakInPassage.SelectedReason.Description : "",
                BreakInPassageEndTime = BreakInPassage.To,
                BreakInPassageStartTime = BreakInPassage.From,
                OffHireIdentifier = BreakInPassage.SelectedOffHireType != null ? BreakInPassage.SelectedOffHireType.Identifier : null,
                BreakInPassageHeader = new BreakInHeaderResponse()
                {
                    VesId = _vesId,
                    SpbId = BreakInPassage.SpbId,
                    SpaId = BreakInPassage.SpaId,
                    PosId = BreakInPassage.PosId,
                    BreakReason = BreakInPassage.SelectedReason != null ? BreakInPassage.SelectedReason.Description : "",
                    BreakType = BreakInPassage.SelectedBreakType != null ? BreakInPassage.SelectedBreakType.Description : "",
                    StartDate = BreakInPassage.From,
                    EndDate = BreakInPassage.To,
                    NoonReportDate = BreakInPassage.CurrentNoonDate,
                },
                SeaPassageHeader = new Framework.Common.Model.Marine.VoyageReporting.SeaPassageHeaderDetailResponse
                {
                    VesId = _vesId,
                    PosId = BreakInPassage.PosId,
                    ChtId = BreakInPassage.ChtId,
                    ActivityName = BreakInPassage.ActivityName,
                    VoyNumber = BreakInPassage.VoyageNumber,
                    CharterName = BreakInPassage.ChartererName,
                    CharterCruiseNo = BreakInPassage.CharterNumber,
                    CharterFromDate = BreakInPassage.CharterStartDate,
                    CharterToDate = BreakInPassage.CharterEndDate,
                    StartDate = BreakInPassage.SeaPassageStartDate,
                    EndDate = BreakInPassage.SeaPassageEndDate,
                    IsVesselLoadedFlag = BreakInPassage.IsVesselLoadedFlag
                }
            };

            VMService.ModuleNavigationService.DefectManager.NavigateToAddEditDefectDialog(NavigationContext, parameters);
        }

        /// <summary>
        /// Shows the busy indicator during the fetch and removes it in finally on every path. A
        /// cancelled fetch leaves the settings null, so the label falls back to the Tec01 constant;
        /// other exceptions propagate after the busy indicator is removed.
        /// </summary>
        private async Task GetDamageFormLabel()
        {
            GlobalSettings globalSetting = null;
            AddIsBusy();
            try
            {
                globalSetting = await VMService.UserSessionData.GetGlobalSettings();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (globalSetting != null && !String.IsNullOrWhiteSpace(globalSetting.DefectFormName))
            {
                _damageFormLabel = globalSetting.DefectFormName;
            }
            else
            {
                _damageFormLabel = EvraTo.Framework.Common.Constant.Tec01;
            }
        }

        private void NavigateToLinkDefectDialog()
        {
            // The link defect dialog receives this dialog's ID as ParentId, together with the
            // vessel and the break's component id.
            var parameters = new Dictionary<string, object>
            {
                { "ParentId", ID }, { "VesselId", _vesId }, { "VesselName", _vesName }, {"ComponentId", BreakInPassage.PtrId}
            };
            VMService.ModuleNavigationService.Common.NavigateLinkVesselDefectsDialog(NavigationContext, parameters);
        }

        /// <summary>
        /// Grid values are copied into FuelConsumption at save time. The result is null if the grid
        /// was never built. The callback runs before the alert and the close.
        /// </summary>
        private void SaveBreakInPassage()
        {
            if (_addEditAction != null)
            {
                BreakInPassage.FuelConsumption = GetFuelRobList();
                _addEditAction(BreakInPassage);
                VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("Break in passage {0}.", _isEditMode ? "edited" : "added"));
                CloseAfterSave();
            }
        }

        private List<POSSeaBreakAttributeData> SetBrekInAttribute(List<PortEventAttributeDetail> fuelListToSave)
        {
            var itemAttribute = new List<POSSeaBreakAttributeData>();
            foreach (var fuel in fuelListToSave)
            {
                itemAttribute.Add(new POSSeaBreakAttributeData()
                {
                    SbaId = fuel.PpeId,
                    SpbId = _spbId,
                    VesId = _vesId,
                    PlkIdFuelType = fuel.RobTypeId,
                    SbaValue = fuel.Value,
                    PlkIdAttribute = fuel.AttributeId,
                    SbaTankId = fuel.TankId,
                    SbaGradeId = fuel.GrdId,
                    SbaReason = fuel.Reason,
                    TankName = fuel.TankName,
                    GradeName = fuel.GradeName,
                    AttributeName = fuel.AttributeName,
                    IsReadOnly = fuel.IsReadOnly,
                    IsViewOnly = fuel.IsViewOnly,
                    TankCapacity = fuel.TankCapacity,
                    SortIndex = fuel.SortIndex,
                    FuelTypeName = fuel.FuelTypeName
                });
            }
            return itemAttribute;
        }

        /// <summary>
        /// Returns null until the grid has been created.
        /// </summary>
        public List<PortEventAttributeDetail> GetFuelRobList()
        {
            if (_fuelConsumptions != null)
            {
                return _fuelConsumptions.GetCellData();
            }
            return null;
        }

        private void NavigateToCreateShipWorOrderDialog()
        {
            if (BreakInPassage != null)
            {
                // Falls back to a component built from the break's own ids when none was picked in
                // the explorer. If PtrId is also empty, the list under ComponentListKey holds a
                // single null element.
                if (_selectedComponent == null && !String.IsNullOrWhiteSpace(BreakInPassage.PtrId))
                {
                    _selectedComponent = new HierarchyExplorerMappingDetailViewModel(NavigationContext, false)
                    {
                        PtrId = BreakInPassage.PtrId,
                        PgrId = BreakInPassage.PgrId,
                        ComponentName = BreakInPassage.EquipmentName
                    };
                }

                // Asks the unplanned work order dialog to add a new order (AddSWO true, ViewSWO
                // false, no WorkOrderId). It passes break and sea passage headers built from the
                // break, and this ID as ParentId.
                var parameters = new Dictionary<string, object>
                {
                    { "VesselId", _vesId }, { "ComponentId", BreakInPassage.PtrId }, { "AddSWO", true }, { "ViewSWO", false}, { "WorkOrderId", null as string},
                {"VesselName", _vesName} , {"ComponentListKey", new List<HierarchyExplorerMappingDetailViewModel>{ _selectedComponent }}, {"IsFromBreakInPassage", true} , {"ParentId", ID },
                {"WorkOrderName",BreakInPassage.SelectedReason != null ? BreakInPassage.SelectedReason.Description : "" },
                {"BreakInPassageHeader",  new BreakInHeaderResponse()
                {
                    VesId = _vesId,
                    SpbId = BreakInPassage.SpbId,
                    SpaId = BreakInPassage.SpaId,
                    PosId = BreakInPassage.PosId,
                    BreakReason = BreakInPassage.SelectedReason != null ? BreakInPassage.SelectedReason.Description : "",
                    BreakType = BreakInPassage.SelectedBreakType != null ? BreakInPassage.SelectedBreakType.Description : "",
                    StartDate = BreakInPassage.From,
                    EndDate = BreakInPassage.To,
                    NoonReportDate = BreakInPassage.CurrentNoonDate,
                  }
                },

                {
                    "SeaPassageHeader",  new Framework.Common.Model.Marine.VoyageReporting.SeaPassageHeaderDetailResponse
                    {
                        VesId = _vesId,
                        PosId = BreakInPassage.PosId,
                        ChtId = BreakInPassage.ChtId,
                        ActivityName = BreakInPassage.ActivityName,
                        VoyNumber = BreakInPassage.VoyageNumber,
                        CharterName = BreakInPassage.ChartererName,
                        CharterCruiseNo = BreakInPassage.CharterNumber,
                        CharterFromDate = BreakInPassage.CharterStartDate,
                        CharterToDate = BreakInPassage.CharterEndDate,
                        StartDate = BreakInPassage.SeaPassageStartDate,
                        EndDate = BreakInPassage.SeaPassageEndDate,
                        IsVesselLoadedFlag = BreakInPassage.IsVesselLoadedFlag
                    }
                }
            };

                VMService.ModuleNavigationService.PlannedMaintenance.NavigateUnplannedWorkOrder(NavigationContext, parameters);
            }
        }

        private void NavigateToLinkShipWorOrderDialog()
        {
            // Single selection only; OnWorkOrderLinked takes just the first returned order in any
            // case.
            var item = new LinkWorkOrderNavigationParameter
            {
                ParentId = ID,
                VesselId = _vesId,
                VesselName = _vesName,
                SaveButtonContent = "Select",
                PopupTitle = "Link Work Order",
                ComponentId = BreakInPassage.PtrId,
                IsMultiSelect = false
            };
            VMService.ModuleNavigationService.Common.NavigateLinkWorkOrdersDialog(NavigationContext, item);
        }

        /// <summary>
        /// Every check runs even after one fails, because each new result is evaluated before being
        /// ANDed with isValid, so all warnings appear in one pass.
        /// </summary>
        private bool ValidateBreakInPassage()
        {
            bool isValid = true;
            if (FuelConsumptions != null)
            {
                isValid = FuelConsumptions.Validate() && isValid;
            }
            // Requires at least one positive value in the FuelConsumption row. Columns of 0, null
            // and 2.5 pass, while columns that are all 0 or null raise the warning and fail.
            if (_fuelConsumptions != null && _fuelConsumptions.Any(c => c.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FuelConsumption)))
            {
                var distanceValue = _fuelConsumptions.FirstOrDefault(c => c.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FuelConsumption)).Columns;
                if (distanceValue == null || !distanceValue.Any(x => x.CellValue != null && Convert.ToDecimal(x.CellValue) > 0.0M))
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Atleast one fuel consumption is mandatory.");
                }
            }
            if (_validateBreakInPassage != null)
            {
                isValid = _validateBreakInPassage(BreakInPassage) && isValid;
            }

            // Applies only when IsOutOfService converts to 1 and a linked incident has a date.
            // That date must lie within From and To, both ends included: with From 08:00 and To
            // 14:00, an incident at 14:00 passes and one at 14:01 fails.
            if (BreakInPassage != null && BreakInPassage.IsOutOfService != null && Convert.ToInt32(BreakInPassage.IsOutOfService) == 1
                && BreakInPassage.LinkedOffhireIncident != null
                && BreakInPassage.LinkedOffhireIncident.IncidentDate != null)
            {
                var isValidIncident = BreakInPassage.LinkedOffhireIncident.IncidentDate >= BreakInPassage.From
                                        && BreakInPassage.LinkedOffhireIncident.IncidentDate <= BreakInPassage.To;
                isValid &= isValidIncident;
                if (!isValidIncident)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Incident report occurrence date must fall within or equal to the offhire start and end dates.");
                }
            }
            return isValid;
        }

        /// <summary>
        /// Save is enabled when either the navigation context or the break reports unsaved changes.
        /// </summary>
        private bool CanSave()
        {
            return (NavigationContext != null && NavigationContext.IsDirty)
                || (BreakInPassage != null && BreakInPassage.IsDirty);
        }

        /// <summary>
        /// Opens the hierarchy explorer with this dialog's ID for component selection. The choice
        /// comes back on the ID plus Component-description token handled by AddComponents.
        /// </summary>
        private void MapComponent()
        {
            HierarchyExplorerParameter item = new HierarchyExplorerParameter(_vesId, _vesName, ID, HierarchySelection.Component) { IsDisableComponent = true, PopupOriginModule = EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.VesselModules.Master) };
            VMService.ModuleNavigationService.Common.NavigateHierarchyExplorer(NavigationContext, item);
        }
        #endregion

        #region Message Hanlers

        /// <summary>
        /// Objects that are not HierarchyExplorerMappingDetailViewModel are ignored. A matching one
        /// is copied through its Entity, and its name and ids are written onto the break.
        /// </summary>
        private void AddComponents(object obj)
        {
            if (obj != null && obj is HierarchyExplorerMappingDetailViewModel)
            {
                HierarchyExplorerMappingDetailViewModel component = (HierarchyExplorerMappingDetailViewModel)obj;
                if (component != null)
                {
                    _selectedComponent = new HierarchyExplorerMappingDetailViewModel(component.Entity, NavigationContext);
                    BreakInPassage.EquipmentName = component?.ComponentName;
                    BreakInPassage.PtrId = component?.PtrId;
                    BreakInPassage.PgrId = component?.PgrId;
                }
            }
        }

        /// <summary>
        /// Only the first returned work order is used, and one without a ComponentId is ignored. If
        /// its component differs from the break's PtrId, the link is set only when the confirmation
        /// closes with true.
        /// </summary>
        private void OnWorkOrderLinked(List<WorkBasketDetailResponse> workOrders)
        {
            if (workOrders != null && workOrders.Any())
            {
                WorkBasketDetailResponse workOrder = workOrders.FirstOrDefault();
                if (workOrder != null && workOrder.ComponentId != null)
                {

                    if (!String.Equals(workOrder.ComponentId, BreakInPassage.PtrId))
                    {
                        DialogParameters okCancelParams = new DialogParameters
                        {
                            Header = "Alert",
                            Content = $"Selected {"WO"} is created with different component than component selected in Break in passage. Do you wish to continue?",
                            OkButtonContent = "Yes",
                            CancelButtonContent = "No",
                            Closed = (value) =>
                            {
                                if (object.Equals(value, true))
                                {
                                    SetWorkOrderDetails(workOrder);
                                }
                            }
                        };
                        VMService.DialogService.Confirm(okCancelParams);
                    }
                    else
                    {
                        SetWorkOrderDetails(workOrder);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the break's active link from whichever reply type arrives. Work order statuses
        /// Closed and JobNotDone both map to the JobNotDone description, and any other status maps
        /// to Pending. Every call ends by saving, which closes the dialog.
        /// </summary>
        private void SetWorkOrderDetails(object selectedObject)
        {
            if (selectedObject is WorkBasketDetailResponse)
            {
                WorkBasketDetailResponse response = (WorkBasketDetailResponse)selectedObject;
                if (response != null)
                {
                    string status = null;
                    if (response.WorkOrderStatusId.Equals(EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.JobStatus.Closed))
                        || response.WorkOrderStatusId.Equals(EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.JobStatus.JobNotDone)))
                    {
                        status = EnumsHelper.GetDescription(DataServices.Shared.Enumerations.Vessel.JobStatus.JobNotDone);
                    }
                    else
                    {
                        status = EnumsHelper.GetDescription(DataServices.Shared.Enumerations.Vessel.JobStatus.Pending);
                    }
                    // For a linked order, the mapped status goes into LinkType while the order's
                    // own Status is shown as the link status.
                    BreakInPassage.ActiveLink = new BreakInPassageWorkOrderLinkViewModel(NavigationContext, response.WorkOrderId, response.JobName, response.Status,
                     response.DueDate, response.ResponsibleRankDescription, BreakInPassage.EquipmentName, null)
                    {
                        OnIsDeletedChanged = OnUnLink,
                        ScheduledTaskId = response.ScheduleTaskId,
                        VesId = _vesId,
                        PtrId = BreakInPassage.PtrId,
                        DwoId = response.DwoId,
                        WorkorderIndicationTypeId = response.WorkOrderIndicationTypeId,
                        ParentPtrId = response.ParentPtrId,
                        VesName = _vesName,
                        SystemAreaId = response.SystemAreaId,
                        LinkType = status
                    };
                }
            }
            else if (selectedObject is UnplannedWorkOrderDetail)
            {
                UnplannedWorkOrderDetail response = (UnplannedWorkOrderDetail)selectedObject;
                if (response != null)
                {
                    string status = null;
                    if (EnumsHelper.GetKeyValue(response.WorkOrderStatus).Equals(EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.JobStatus.Closed))
                        || EnumsHelper.GetKeyValue(response.WorkOrderStatus).Equals(EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.JobStatus.JobNotDone)))
                    {
                        status = EnumsHelper.GetDescription(DataServices.Shared.Enumerations.Vessel.JobStatus.JobNotDone);
                    }
                    else
                    {
                        status = EnumsHelper.GetDescription(DataServices.Shared.Enumerations.Vessel.JobStatus.Pending);
                    }
                    // For a created order, the mapped status becomes the link status and LinkType
                    // is always the JobNotDone description.
                    BreakInPassage.ActiveLink = new BreakInPassageWorkOrderLinkViewModel(NavigationContext, response.WorkOrderId, response.WorkOrderName, status,
                        response.DueDate, response.ResponsibleRankDescription, BreakInPassage.EquipmentName, null)
                    {
                        OnIsDeletedChanged = OnUnLink,
                        VesId = _vesId,
                        PtrId = BreakInPassage.PtrId,
                        VesName = _vesName,
                        SystemAreaId = response.SystemAreaId,
                        LinkType = EnumsHelper.GetDescription(DataServices.Shared.Enumerations.Vessel.JobStatus.JobNotDone)
                    };
                }
            }
            else if (selectedObject is DefectWorkBasketResponseViewModel)
            {
                DefectWorkBasketResponseViewModel response = (DefectWorkBasketResponseViewModel)selectedObject;
                if (response != null)
                {
                    // Defect links set no LinkType. A linked defect keeps its own status.
                    BreakInPassage.ActiveLink = new BreakInPassageDefectLinkViewModel(NavigationContext, response.DwoId, response.DefectName, response.Status,
                        response.EstimatedCompleteDate, response.Responsibility, BreakInPassage.EquipmentName, null)
                    {
                        OnIsDeletedChanged = OnUnLink,
                        VesId = _vesId,
                        PtrId = BreakInPassage.PtrId,
                        VesName = _vesName,
                        SystemAreaId = response.PgrId
                    };
                }
            }
            else if (selectedObject is DefectWorkOrderViewModel)
            {
                DefectWorkOrderViewModel response = (DefectWorkOrderViewModel)selectedObject;
                if (response != null)
                {
                    // A newly created defect is always shown with the Open status description.
                    BreakInPassage.ActiveLink = new BreakInPassageDefectLinkViewModel(NavigationContext, response.DwoId, response.DefectName, EnumsHelper.GetDescription(DataServices.Shared.Enumerations.Vessel.JobStatus.Open),
                        response.EstimatedCompletionDate, response.RankDescription, BreakInPassage.EquipmentName, null)
                    {
                        OnIsDeletedChanged = OnUnLink,
                        VesId = _vesId,
                        PtrId = BreakInPassage.PtrId,
                        VesName = _vesName,
                        SystemAreaId = response.PgrId
                    };
                }
            }

            // Ties the link to this break through the guid parsed from ID. Saving follows even
            // when the object matched none of the types above.
            BreakInPassage.BreakGuid = new Guid(ID);
            BreakInPassage.LinkedItemGuid = BreakInPassage.BreakGuid;
            SaveBreakInPassage();
        }

        /// <summary>
        /// Moves the current active link into the Links history, creating that list if needed, then
        /// clears it and marks the break dirty so Save becomes enabled.
        /// </summary>
        private void OnUnLink()
        {
            if (BreakInPassage != null && BreakInPassage.ActiveLink != null)
            {
                if (BreakInPassage.Links == null)
                {
                    BreakInPassage.Links = new List<BreakInPassageLinksViewModel>();
                }
                BreakInPassage.Links.Add(BreakInPassage.ActiveLink);
                BreakInPassage.ActiveLink = null;
                BreakInPassage.AddIsDirty();
            }
        }

        private void OnShipWorkOrderCreated(UnplannedWorkOrderDetail workOrder)
        {
            if (workOrder != null)
            {
                SetWorkOrderDetails(workOrder);
            }
        }

        /// <summary>
        /// Handles only the first returned defect. A differing PtrId asks for confirmation, and the
        /// link is set only when the answer is true. Two null ids count as equal.
        /// </summary>
        private void OnDefectLinked(List<DefectWorkBasketResponseViewModel> defects)
        {
            if (defects != null && defects.Any())
            {
                DefectWorkBasketResponseViewModel defect = defects.FirstOrDefault();
                if (defect != null)
                {
                    if (!String.Equals(defect.PtrId, BreakInPassage.PtrId))
                    {
                        DialogParameters okCancelParams = new DialogParameters
                        {
                            Header = "Alert",
                            Content = $"Selected {"Defect"} is created with different component than component selected in Break in passage. Do you wish to continue?",
                            OkButtonContent = "Yes",
                            CancelButtonContent = "No",
                            Closed = (value) =>
                            {
                                if (object.Equals(value, true))
                                {
                                    SetWorkOrderDetails(defect);
                                }
                            }
                        };
                        VMService.DialogService.Confirm(okCancelParams);
                    }
                    else
                    {
                        SetWorkOrderDetails(defect);
                    }
                }
            }
        }

        private void OnDefectCreated(DefectWorkOrderViewModel defect)
        {
            if (defect != null)
            {
                SetWorkOrderDetails(defect);
            }
        }

        /// <summary>
        /// The keys ComponentTreeResponse, ComponentSelectionMandatory and HazOccId must all be
        /// present; a missing key throws KeyNotFoundException, and a null or non-bool flag fails
        /// the cast.
        /// </summary>
        private void NavigateAddDefect(Dictionary<string, object> parameterValue)
        {
            if (parameterValue != null)
            {
                ComponentCategoryTreeResponseViewModel tree = parameterValue["ComponentTreeResponse"] as ComponentCategoryTreeResponseViewModel;
                bool components = (bool)parameterValue["ComponentSelectionMandatory"];
                string hazOccId = (string)parameterValue["HazOccId"];
                string damageFormLabel = string.Empty;
                // Reads the label from the module's cached settings instead of fetching it as
                // GetDamageFormLabel does, and uses the same Tec01 fallback.
                if (VMService != null && VMService.ModuleService != null && VMService.ModuleService.GlobalSettings != null && !String.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.DefectFormName))
                {
                    damageFormLabel = VMService.ModuleService.GlobalSettings.DefectFormName;
                }
                else
                {
                    damageFormLabel = EvraTo.Framework.Common.Constant.Tec01;
                }
                // Navigation happens only when a vessel id is known and the tree entry was
                // supplied.
                if (!String.IsNullOrWhiteSpace(_vesId) && tree != null)
                {
                    VMService.ModuleNavigationService.DefectManager.NavigateAddEditDefect(NavigationContext, ID, tree.CategoryId, tree.ComponentId, _vesId, _vesName, null, damageFormLabel, tree.ParentComponentId, components, false, hazOccId);
                }
            }
        }

        public override void Cleanup()
        {
            // Each handler is unregistered with the same type, token and method used to register
            // it.
            Messenger.Default.Unregister<object>(this, ID + EnumsHelper.GetDescription(HierarchySelection.Component), AddComponents);
            Messenger.Default.Unregister<List<WorkBasketDetailResponse>>(this, ID + "LinkWorkOrders", OnWorkOrderLinked);
            Messenger.Default.Unregister<UnplannedWorkOrderDetail>(this, ID + "CreateShipWorkOrders", OnShipWorkOrderCreated);
            Messenger.Default.Unregister<DefectWorkOrderViewModel>(this, ID + "CreateDefect", OnDefectCreated);
            Messenger.Default.Unregister<Dictionary<string, object>>(this, ID, NavigateAddDefect);

            if (this._validateBreakInPassage != null)
            {
                // Removes each delegate in the invocation list, then nulls the field, so nothing
                // from the parameter stays referenced.
                foreach (Func<object, bool> d in this._validateBreakInPassage.GetInvocationList())
                {
                    this._validateBreakInPassage -= d;
                }
                this._validateBreakInPassage = null;
            }

            if (this._createBreakInPassage != null)
            {
                foreach (Func<object> d in this._createBreakInPassage.GetInvocationList())
                {
                    this._createBreakInPassage -= d;
                }
                this._createBreakInPassage = null;
            }

            if (_attributeTypes != null)
            {
                _attributeTypes = null;
            }

            if (_breakInPassage != null)
            {
                // Child view models are cleaned up before their references are dropped.
                _breakInPassage.Cleanup();
                _breakInPassage = null;
            }

            if (_fuelConsumptions != null)
            {
                _fuelConsumptions.Cleanup();
                _fuelConsumptions = null;
            }

            if (_breakTypes != null)
            {
                _breakTypes = null;
            }
            if (_offHireType != null)
            {
                _offHireType = null;
            }

            if (_breakInPassageReasons != null)
            {
                _breakInPassageReasons = null;
            }

            if (_offHireTypes != null)
            {
                _offHireTypes = null;
            }

            if (_selectedComponent != null)
            {
                _selectedComponent = null;
            }
            _addEditAction = null;
            // Nulling the command fields makes SaveCommand and MapEquipmentCommand build new
            // commands if read again. Base cleanup runs last.
            _saveCommand = null;
            _mapEquipmentCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
