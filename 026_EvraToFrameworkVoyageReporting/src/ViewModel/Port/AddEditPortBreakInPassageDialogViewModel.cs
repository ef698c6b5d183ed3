/*
 * Drives a dialog for adding, editing or viewing one break in a sea passage. The break holds
 * times, break and off-hire types, equipment, a fuel consumption grid and at most one active work
 * order or defect link. Refresh unpacks a VoyageListParameter, builds the break through a
 * caller-supplied factory, copies an existing break into it when editing, and seeds the fuel grid
 * from noon values or the break's own stored values. Save validates, then either opens one of four
 * create or link dialogs chosen by the Can* flags, or passes the break to the caller's add/edit
 * callback and closes. Replies from those dialogs arrive on Messenger tokens prefixed with this
 * instance's ID, and each handler sets the active link and then saves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.DefectManager;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using GlobalSettings = EvraTo.Framework.Common.Model.SharedAPI.GlobalSettings;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port
{
    /// <summary>
    /// Holds no persistence of its own. Every result leaves through the _addEditAction delegate
    /// supplied by the opener, and every lookup, tank and consumption list comes in through the
    /// Refresh parameter.
    /// </summary>
    public class AddEditPortBreakInPassageDialogViewModel : BaseNavigationViewModel
    {
        #region Variables
        /// <summary>
        /// Caller-supplied check run by ValidateBreakInPassage after the grid checks. Its result is
        /// ANDed into the overall outcome.
        /// </summary>
        private Func<object, bool> _validateBreakInPassage;
        /// <summary>
        /// Factory called once per Refresh by CreateBreakInPassage. Its result is used only when it
        /// is a POSPortBreakViewModel.
        /// </summary>
        private Func<object> _createBreakInPassage;
        /// <summary>
        /// Receives the finished break on save. When it is null, SaveBreakInPassage does nothing
        /// and the dialog stays open.
        /// </summary>
        private Action<object> _addEditAction;
        private string _vesId;
        private string _vesName;
        /// <summary>
        /// Raw lookups that InitialiseBreakOffHireTypes splits by LongDescription into BreakTypes
        /// and OffHireType.
        /// </summary>
        private List<Lookup> _attributeTypes;
        /// <summary>
        /// Equipment picked in the hierarchy explorer, or built from the break's PtrId just before
        /// opening the work order dialog. It is sent as the single entry of ComponentListKey.
        /// </summary>
        private HierarchyExplorerMappingDetailViewModel _selectedComponent;
        private string _recId;
        private List<PortEventAttributeDetail> _tankList;
        /// <summary>
        /// Consumption rows for the fuel grid. Refresh removes the first RemainingROBWing row
        /// before the grid is built, so that row never appears.
        /// </summary>
        private List<PortEventAttributeMappingDetail> _consumptionList;
        /// <summary>
        /// Values used to fill the grid. Refresh narrows them to arrival and departure litre
        /// attributes, or replaces them with the break's own FuelConsumption.
        /// </summary>
        private List<PortEventAttributeDetail> _noonConsumptions;
        /// <summary>
        /// Tankless arrival and departure hours rows found on a saved break that has no litre rows.
        /// Refresh relabels them as departure hours and loads them into that grid row.
        /// </summary>
        private List<PortEventAttributeDetail> _oldBreakConsumptions;
        /// <summary>
        /// Id of the break being edited. A non-empty value marks a saved break in Refresh, and
        /// SetBrekInAttribute stamps it on every attribute as SpbId.
        /// </summary>
        private string _ppbId;
        /// <summary>
        /// Taken from the shared object's IsEditMode. It drives the title, the Save/Add button text
        /// and the wording of the confirmation alert.
        /// </summary>
        private bool _isEditMode;
        /// <summary>
        /// Filled by GetDamageFormLabel right before the defect dialog parameters are built.
        /// </summary>
        private string _damageFormLabel;
        private string _saveButtonContent;
        private List<Lookup> _breakTypes;
        private List<Lookup> _offHireType;
        private POSPortBreakViewModel _breakInPassage;
        private List<PosActivityType> _breakInPassageReasons;
        /// <summary>
        /// Yes/No choices keyed 1 and 0. ValidateBreakInPassage treats IsOutOfService == 1 as the
        /// off-hire case.
        /// </summary>
        private Dictionary<byte?, string> _offHireTypes;
        private bool _canLinkWorkOrder;
        private bool _canLinkDefect;
        private bool _canCreateWorkOrder;
        private bool _canCreateDefect;
        private bool _isReadOnly;
        private FuelROBEditableCollection _fuelConsumptions;
        private bool _isDataCorrectionView;
        #endregion

        /// <summary>
        /// Every token is prefixed with this instance's ID, so only replies addressed to this
        /// dialog reach these handlers. ID must also be GUID text, because
        /// SetBreakInPassageProperties and SetWorkOrderDetails call new Guid(ID), which throws
        /// otherwise.
        /// </summary>
        public AddEditPortBreakInPassageDialogViewModel() : base("Add Break In Passage", "Add Break In Passage")
        {
            // Pairs with MapComponent, which passes ID and HierarchySelection.SingleSingle to the
            // hierarchy explorer. The selection returns here to AddComponents.
            Messenger.Default.Register<object>(this, ID + EnumsHelper.GetDescription(HierarchySelection.SingleSingle), AddComponents);
            Messenger.Default.Register<List<WorkBasketDetailResponse>>(this, ID + "LinkWorkOrders", OnWorkOrderLinked);
            Messenger.Default.Register<UnplannedWorkOrderDetail>(this, ID + "CreateShipWorkOrders", OnShipWorkOrderCreated);
            // Reply from NavigateToLinkDefectDialog, which passes ID as ParentId.
            Messenger.Default.Register<List<DefectWorkBasketResponseViewModel>>(this, ID + "LinkDefect", OnDefectLinked);
            Messenger.Default.Register<DefectWorkOrderViewModel>(this, ID + "CreateDefect", OnDefectCreated);
        }

        #region Properties
        public string SaveButtonContent
        {
            get => _saveButtonContent;
            set => Set(() => SaveButtonContent, ref _saveButtonContent, value);
        }

        public List<Lookup> BreakTypes
        {
            get => _breakTypes;
            set => Set(() => BreakTypes, ref _breakTypes, value);
        }

        public List<Lookup> OffHireType
        {
            get => _offHireType;
            set => Set(() => OffHireType, ref _offHireType, value);
        }

        public POSPortBreakViewModel BreakInPassage
        {
            get => _breakInPassage;
            set => Set(() => BreakInPassage, ref _breakInPassage, value);
        }

        public List<PosActivityType> BreakInPassageReasons
        {
            get => _breakInPassageReasons;
            set => Set(() => BreakInPassageReasons, ref _breakInPassageReasons, value);
        }

        public Dictionary<byte?, string> OffHireTypes
        {
            get => _offHireTypes;
            set => Set(() => OffHireTypes, ref _offHireTypes, value);
        }


        /// <summary>
        /// The four Can* setters share one rule: Set returns true only on a real change, so
        /// SetBreakInLinkSelected runs only then. This includes unticking, and it still sets
        /// IsLinkOptionSelected to true.
        /// </summary>
        public bool CanLinkWorkOrder
        {
            get => _canLinkWorkOrder;
            set
            {
                if (Set(() => CanLinkWorkOrder, ref _canLinkWorkOrder, value)) SetBreakInLinkSelected();
            }
        }

        public bool CanLinkDefect
        {
            get => _canLinkDefect;
            set
            {
                if (Set(() => CanLinkDefect, ref _canLinkDefect, value)) SetBreakInLinkSelected();
            }
        }

        public bool CanCreateWorkOrder
        {
            get => _canCreateWorkOrder;
            set
            {
                if (Set(() => CanCreateWorkOrder, ref _canCreateWorkOrder, value)) SetBreakInLinkSelected();
            }
        }

        public bool CanCreateDefect
        {
            get => _canCreateDefect;
            set
            {
                if (Set(() => CanCreateDefect, ref _canCreateDefect, value)) SetBreakInLinkSelected();
            }
        }

        public bool IsReadOnly
        {
            get => _isReadOnly;
            set => Set(() => IsReadOnly, ref _isReadOnly, value);
        }
        public FuelROBEditableCollection FuelConsumptions
        {
            get => _fuelConsumptions;
            set => Set(() => FuelConsumptions, ref _fuelConsumptions, value);
        }
        public bool IsDataCorrectionView
        {
            get => _isDataCorrectionView;
            set => Set(() => IsDataCorrectionView, ref _isDataCorrectionView, value);
        }

        #region Commands
        private RelayCommand _saveCommand;
        /// <summary>
        /// Created lazily with CanSave as its guard. RaiseCommandChanges asks the UI to query
        /// CanSave again.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        private RelayCommand _mapEquipmentCommand;
        /// <summary>
        /// Opens the hierarchy explorer. It does not change the break until AddComponents receives
        /// the reply.
        /// </summary>
        public RelayCommand MapEquipmentCommand
        {
            get
            {
                return _mapEquipmentCommand ?? (_mapEquipmentCommand = new RelayCommand(MapComponent));
            }
        }
        #endregion

        #endregion

        #region Methods
        #region Initilization
        /// <summary>
        /// Order matters. ExtractParamters must fill the break before _ppbId is read from it. The
        /// consumption list and noon values must be trimmed before SetFuelRobDetails builds the
        /// grid. Old hours rows can only be pushed into the grid after it exists. Parameters of any
        /// other type are ignored.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter is VoyageListParameter)
            {
                VoyageListParameter param = (VoyageListParameter)parameter;
                if (param != null)
                {
                    ExtractParamters(param);
                    // Read after the copy, so it is empty for a new break and holds the stored id
                    // when editing.
                    _ppbId = BreakInPassage?.PpbId;
                    SetTitle();
                }
                // Shows "Save" only when the shared object was in edit mode. Otherwise it shows
                // "Add".
                SaveButtonContent = _isEditMode ? "Save" : "Add";
                // Any finds a match and FirstOrDefault fetches it, but Remove drops only that
                // first match. A second RemainingROBWing row would stay in the list.
                if (_consumptionList != null && _consumptionList.Any(x => !string.IsNullOrWhiteSpace(x.PlkIdAttribute) && x.PlkIdAttribute == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RemainingROBWing)))
                {
                    var tobRobAttribute = _consumptionList.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.PlkIdAttribute) && x.PlkIdAttribute == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RemainingROBWing));
                    _consumptionList.Remove(tobRobAttribute);
                }
                if (_noonConsumptions != null)
                {
                    // Keeps only rows with a non-blank AttributeId equal to ArrivalLitre or
                    // DepartureLitre. An empty result is kept as an empty list, not null.
                    _noonConsumptions = _noonConsumptions.Where(x => !string.IsNullOrWhiteSpace(x.AttributeId) && (x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ArrivalLitre) || x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DepartureLitre))).ToList();
                }
                // Runs only when the break already carries fuel rows. A fresh break keeps the
                // filtered noon values.
                if (_noonConsumptions != null && BreakInPassage?.FuelConsumption != null && BreakInPassage.FuelConsumption.Any())
                {
                    // Saved break with no litre rows. Its tankless arrival and departure hours
                    // rows are set aside, and if any exist the break's FuelConsumption is cleared.
                    // The grid is then filled from the noon litre values, and SaveBreakInPassage
                    // later writes the grid back.
                    if (!string.IsNullOrWhiteSpace(_ppbId) && !BreakInPassage.FuelConsumption.Any(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ArrivalLitre) || x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DepartureLitre)))
                    {
                        _oldBreakConsumptions = BreakInPassage.FuelConsumption.Where(x => string.IsNullOrWhiteSpace(x.TankId) && (x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ArrivalHrs) || x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DepartureHrs))).ToList();

                        if (_oldBreakConsumptions != null && _oldBreakConsumptions.Any())
                        {
                            BreakInPassage.FuelConsumption = null;
                        }
                    }
                    else
                    {
                        // Either a new break with stored rows or a saved break with litre rows.
                        // The break's own rows fill the grid instead of the noon values.
                        _noonConsumptions = BreakInPassage.FuelConsumption;
                    }
                }

                SetFuelRobDetails();
                // _oldBreakConsumptions is only set inside the branch where _noonConsumptions is
                // non-null, so both checks line up. Each row's attribute becomes DepartureHrs, so
                // arrival and departure hours both land in the departure hours grid row.
                if (!string.IsNullOrWhiteSpace(_ppbId) && _noonConsumptions != null && _oldBreakConsumptions != null && _oldBreakConsumptions.Any())
                {
                    _oldBreakConsumptions.ForEach(x => x.AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DepartureHrs));
                    UpdateBreakInConsumption(_oldBreakConsumptions);
                }
            }
        }

        /// <summary>
        /// Also wired as the grid's ExternalChanges and as BreakInPassage.RaiseCommandChanges. An
        /// edit in either one therefore re-evaluates CanSave.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Finds the first grid row whose ConsumptionTypeId is DepartureHrs. If no such row exists,
        /// nothing happens and the items are discarded.
        /// </summary>
        public void UpdateBreakInConsumption(List<PortEventAttributeDetail> items)
        {
            if (FuelConsumptions != null && FuelConsumptions.Any(x => !string.IsNullOrWhiteSpace(x.ConsumptionTypeId) &&
                                                                      x.ConsumptionTypeId == EnumsHelper.GetKeyValue(
                                                                          ConsumptionCategoryAttribute.DepartureHrs)))
            {
                var tobConsumption = FuelConsumptions.FirstOrDefault(x =>
                    !string.IsNullOrWhiteSpace(x.ConsumptionTypeId) && x.ConsumptionTypeId ==
                    EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DepartureHrs));

                // Every cell is blanked first, so columns not covered by the items are left empty.
                // Otherwise they would keep values from the noon data.
                tobConsumption?.Columns?.ForEach(x => x.CellValue = null);

                // Runs after the blanking, so the given items are the only values left in this
                // row.
                tobConsumption.SetBreakInColumnValues(items);
            }
        }

        /// <summary>
        /// Grid creation is guarded, so a second call reuses the existing grid but still reapplies
        /// the current _noonConsumptions.
        /// </summary>
        public void SetFuelRobDetails()
        {
            InitialiseFuelConsumptions(_tankList, _consumptionList);
            _fuelConsumptions?.SetCellData(_noonConsumptions);
        }

        private void InitialiseFuelConsumptions(List<PortEventAttributeDetail> tankList,
            List<PortEventAttributeMappingDetail> consumptionList)
        {
            // The grid is built once per dialog. A later Refresh with different tank or
            // consumption lists keeps the columns of the first grid.
            if (_fuelConsumptions == null)
            {
                FuelConsumptions = new FuelROBEditableCollection(NavigationContext, _recId, _vesId, tankList,
                    consumptionList, true)
                { ExternalChanges = RaiseCommandChanges };
            }
        }

        /// <summary>
        /// Called from the four Can* setters. It only ever sets the flag to true and does nothing
        /// before the break exists.
        /// </summary>
        private void SetBreakInLinkSelected()
        {
            if (BreakInPassage != null)
            {
                BreakInPassage.IsLinkOptionSelected = true;
            }
        }


        /// <summary>
        /// Lookups are initialised before SetBreakInPassageProperties, because that method resolves
        /// the selected break and off-hire types against BreakTypes and OffHireType. The factory is
        /// stored before CreateBreakInPassage calls it.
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
            _recId = param.PsfId;
            _noonConsumptions = param.FuelType;
            _tankList = param.TankList;
            _consumptionList = param.ConsumptionList;
            IsDataCorrectionView = param.ISDataCorrectionView;
            // If the factory is missing or returns another type, BreakInPassage keeps its previous
            // value. When that value is null, the copy and dirty-mark steps below are skipped.
            CreateBreakInPassage();
            if (BreakInPassage != null)
            {
                if (param.SharedObject != null && param.SharedObject is POSPortBreakViewModel)
                {
                    POSPortBreakViewModel sharedObject = param.SharedObject as POSPortBreakViewModel;
                    // Set only when a POSPortBreakViewModel is shared. Otherwise _isEditMode keeps
                    // its earlier value, which is false for a new dialog.
                    _isEditMode = sharedObject.IsEditMode;
                    if (sharedObject != null)
                    {
                        SetBreakInPassageProperties(sharedObject);
                    }
                }
                // Runs whether or not values were copied, so a new break also gets the call.
                BreakInPassage.SetStartMarkDirty();
            }
        }


        /// <summary>
        /// Copies an existing break into the freshly created one. Selected lookups and the active
        /// link are rebuilt against this dialog's lists, navigation context and vessel instead of
        /// being reused.
        /// </summary>
        private void SetBreakInPassageProperties(POSPortBreakViewModel item)
        {
            BreakInPassage.LocalID = item.ID;
            BreakInPassage.PlkIdBreakInPassageType = item.PlkIdBreakInPassageType;
            if (BreakTypes != null && BreakTypes.Any() && BreakInPassage.PlkIdBreakInPassageType != null)
            {
                // Matched by Identifier against the just-built BreakTypes. With no match,
                // SelectedBreakType becomes null.
                BreakInPassage.SelectedBreakType =
                    BreakTypes.Where(x => x.Identifier == BreakInPassage.PlkIdBreakInPassageType)
                        .FirstOrDefault();
            }

            BreakInPassage.From = item.From;
            BreakInPassage.To = item.To;
            BreakInPassage.OutDistance = item.OutDistance;
            BreakInPassage.IsOutOfService = item.IsOutOfService;
            BreakInPassage.PlkIdOffHireType = item.PlkIdOffHireType;
            if (OffHireType != null && OffHireType.Any() && BreakInPassage.PlkIdOffHireType != null)
            {
                BreakInPassage.SelectedOffHireType =
                    OffHireType.Where(x => x.Identifier == BreakInPassage.PlkIdOffHireType)
                        .FirstOrDefault();
            }

            BreakInPassage.BreakTimeD = item.BreakTimeD;
            BreakInPassage.PlaId = item.PlaId;
            BreakInPassage.RecId = item.RecId;
            BreakInPassage.SelectedReason = item.SelectedReason;
            BreakInPassage.EquipmentName = item.EquipmentName;
            BreakInPassage.PgrId = item.PgrId;
            BreakInPassage.PtrId = item.PtrId;
            BreakInPassage.Comments = item.Comments;
            BreakInPassage.IsEditMode = item.IsEditMode;
            // Only the two known link subtypes are rebuilt, each hooked to OnUnLink and given this
            // dialog's vessel. For any other subtype ActiveLink is left unset.
            if (item.ActiveLink != null)
            {
                if (item.ActiveLink is BreakInPassageWorkOrderLinkViewModel)
                {
                    BreakInPassage.ActiveLink = new BreakInPassageWorkOrderLinkViewModel(NavigationContext,
                        item.ActiveLink.LinkId, item.ActiveLink.LinkName, item.ActiveLink.LinkStatus,
                        item.ActiveLink.DueDate, item.ActiveLink.Responsibility, BreakInPassage.EquipmentName,
                        item.ActiveLink.VmaId)
                    {
                        OnIsDeletedChanged = OnUnLink, VesId = _vesId,
                        PtrId = BreakInPassage.PtrId, VesName = _vesName, SystemAreaId = BreakInPassage.PgrId,
                        LinkType = item.ActiveLink.LinkType
                    };
                }
                else if (item.ActiveLink is BreakInPassageDefectLinkViewModel)
                {
                    BreakInPassage.ActiveLink = new BreakInPassageDefectLinkViewModel(NavigationContext,
                        item.ActiveLink.LinkId, item.ActiveLink.LinkName, item.ActiveLink.LinkStatus,
                        item.ActiveLink.DueDate, item.ActiveLink.Responsibility, BreakInPassage.EquipmentName,
                        item.ActiveLink.VmaId)
                    {
                        OnIsDeletedChanged = OnUnLink, VesId = _vesId,
                        PtrId = BreakInPassage.PtrId, VesName = _vesName, SystemAreaId = BreakInPassage.PgrId,
                        LinkType = item.ActiveLink.LinkType
                    };
                }
            }

            if (item.Links != null && item.Links.Any())
            {
                // A new list, so links that OnUnLink adds later go to this copy and not to the
                // source item's list. The link objects themselves are shared.
                BreakInPassage.Links = new List<BreakInPassageLinksViewModel>(item.Links);
            }

            if (item.LinkedOffhireIncident != null && BreakInPassage != null)
            {
                BreakInPassage.LinkedOffhireIncident = item.LinkedOffhireIncident;
                if (BreakInPassage.LinkedOffhireIncident != null)
                {
                    // Deleting the incident from the dialog calls back into the break's
                    // OnHazoccDeleted.
                    BreakInPassage.LinkedOffhireIncident.OnDeleted = BreakInPassage.OnHazoccDeleted;
                }
            }

            // Both GUIDs are tied to this dialog's ID. SetWorkOrderDetails sets them again before
            // saving.
            BreakInPassage.BreakGuid = new Guid(ID);
            BreakInPassage.LinkedItemGuid = BreakInPassage.BreakGuid;
            BreakInPassage.Entity.FuelConsumptionsAttribute = item.Entity.FuelConsumptionsAttribute;
            BreakInPassage.RecId = item.RecId;
            BreakInPassage.PpbId = item.PpbId;
            BreakInPassage.FuelConsumption = item.FuelConsumption;
            BreakInPassage.ApprovedHrs = item.ApprovedHrs;
        }

        /// <summary>
        /// Wires the break's RaiseCommandChanges to this dialog, so edits on the break refresh the
        /// Save button.
        /// </summary>
        private void CreateBreakInPassage()
        {
            if (_createBreakInPassage != null)
            {
                object obj = _createBreakInPassage();
                if (obj is POSPortBreakViewModel)
                {
                    BreakInPassage = obj as POSPortBreakViewModel;
                    BreakInPassage.RaiseCommandChanges = RaiseCommandChanges;
                }
            }
        }

        private void InitialiseLookups()
        {
            InitialiseOffHireTypes();
            InitialiseBreakOffHireTypes();
        }

        /// <summary>
        /// Both lists are rebuilt from scratch on each call. A lookup whose LongDescription equals
        /// the BreakInType key goes to BreakTypes, and one equal to the OffHireType key goes to
        /// OffHireType. With no attribute types, both lists stay empty.
        /// </summary>
        private void InitialiseBreakOffHireTypes()
        {
            BreakTypes = new List<Lookup>();
            OffHireType = new List<Lookup>();
            if (_attributeTypes != null && _attributeTypes.Any())
            {
                if (_attributeTypes.Any(x => x.LongDescription == EnumsHelper.GetKeyValue(PosAttributeLookupCode.BreakInType)))
                {
                    BreakTypes.AddRange(
                        _attributeTypes.Where(x => x.LongDescription == EnumsHelper.GetKeyValue(PosAttributeLookupCode.BreakInType)));
                }
                if (_attributeTypes.Any(x => x.LongDescription == EnumsHelper.GetKeyValue(PosAttributeLookupCode.OffHireType)))
                {
                    OffHireType.AddRange(
                        _attributeTypes.Where(x => x.LongDescription == EnumsHelper.GetKeyValue(PosAttributeLookupCode.OffHireType)));
                }
            }
        }

        /// <summary>
        /// Read-only wins over edit. With neither set, the constructor's "Add Break In Passage"
        /// title remains.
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
            OffHireTypes = new Dictionary<byte?, string>()
            {
                { 1, "Yes" },
                { 0, "No" },

            };
        }

        #endregion
        #region Command Methods
        /// <summary>
        /// Exactly one action runs, in this order: create defect, link defect, create work order,
        /// link work order, plain save. The four dialog paths do not save here. Saving happens when
        /// the reply arrives and SetWorkOrderDetails runs. If that dialog is dismissed without a
        /// result, nothing is saved.
        /// </summary>
        private void Save()
        {
            if (ValidateBreakInPassage())
            {
                if (CanCreateDefect)
                {
                    NavigateToCreateDefectDialog();
                }
                else if (CanLinkDefect)
                {
                    NavigateToLinkDefectDialog();
                }
                else if (CanCreateWorkOrder)
                {
                    NavigateToCreateShipWorOrderDialog();
                }
                else if (CanLinkWorkOrder)
                {
                    NavigateToLinkShipWorOrderDialog();
                }
                else
                {
                    SaveBreakInPassage();
                }
            }
        }


        private void NavigateToCreateDefectDialog()
        {
            // The task is not awaited, so Save returns before the defect dialog opens.
            Task task = NavigateToCreateDefectDialogAsync();
        }

        private async Task NavigateToCreateDefectDialogAsync()
        {
            // Must finish first, since DamageFormLabel is read from _damageFormLabel in the
            // initializer below.
            await GetDamageFormLabel();
            // ParentId = ID routes the created defect back on the ID + "CreateDefect" token to
            // OnDefectCreated. Missing reason, break type or off-hire selections become "" or
            // null, not errors.
            AddDefectNavigationViewParameters parameters = new AddDefectNavigationViewParameters()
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
                BreakInPassageTitle = BreakInPassage.SelectedReason != null
                ? BreakInPassage.SelectedReason.Description
                : "",
                BreakInPassageEndTime = BreakInPassage.To,
                BreakInPassageStartTime = BreakInPassage.From,
                OffHireIdentifier = BreakInPassage.SelectedOffHireType != null ? BreakInPassage.SelectedOffHireType.Identifier : null,
                BreakInPassageHeader = new BreakInHeaderResponse()
                {
                    VesId = _vesId,
                    SpbId = BreakInPassage.PpbId,
                    SpaId = BreakInPassage.RecId,
                    PosId = BreakInPassage.PosId,
                    BreakReason = BreakInPassage.SelectedReason != null ? BreakInPassage.SelectedReason.Description : "",
                    BreakType = BreakInPassage.SelectedBreakType != null ? BreakInPassage.SelectedBreakType.Description : "",
                    StartDate = BreakInPassage.From,
                    EndDate = BreakInPassage.To,
                    NoonReportDate = BreakInPassage.CurrentNoonDate
                },
                SeaPassageHeader = new SeaPassageHeaderDetailResponse()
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
        /// Shows the busy indicator only for the fetch. A cancelled fetch is swallowed and leads to
        /// the fallback. Any other exception propagates after RemoveIsBusy has run.
        /// </summary>
        private async Task GetDamageFormLabel()
        {
            GlobalSettings globalSetting = null;
            AddIsBusy();
            try
            {
                globalSetting = await VMService.UserSessionData.GetGlobalSettings();
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            // A missing, empty or whitespace DefectFormName also falls back to Constant.Tec01.
            if (globalSetting != null && !string.IsNullOrWhiteSpace(globalSetting.DefectFormName))
            {
                _damageFormLabel = globalSetting.DefectFormName;
            }
            else
            {
                _damageFormLabel = Constant.Tec01;
            }
        }

        private void NavigateToLinkDefectDialog()
        {
            // ParentId routes the chosen defects back to OnDefectLinked. ComponentId is the
            // break's equipment, which OnDefectLinked compares against.
            var parameters = new Dictionary<string, object>
            {
                { "ParentId", ID },
                { "VesselId", _vesId },
                { "VesselName", _vesName },
                { "ComponentId", BreakInPassage.PtrId}
            };
            VMService.ModuleNavigationService.Common.NavigateLinkVesselDefectsDialog(NavigationContext, parameters);
        }

        /// <summary>
        /// Final step of every save path: direct Save, and SetWorkOrderDetails after a link or
        /// create reply. The grid is read back into FuelConsumption just before the callback,
        /// replacing any earlier value. When no grid exists, FuelConsumption becomes null.
        /// </summary>
        private void SaveBreakInPassage()
        {
            if (_addEditAction != null)
            {
                BreakInPassage.FuelConsumption = GetFuelRobList();
                _addEditAction(BreakInPassage);
                // The alert wording follows _isEditMode: "edited" for an existing break, "added"
                // otherwise.
                VMService.DialogService.AlertOnUI(MessageType.Information,
                    $"Break in passage {(_isEditMode ? "edited" : "added")}.");
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Maps each grid detail one to one into a break attribute record, stamping the current
        /// break id and vessel on every entry. Expects a non-null list, since foreach over null
        /// throws. An empty list gives an empty result.
        /// </summary>
        private List<POSSeaBreakAttributeData> SetBrekInAttribute(
            List<PortEventAttributeDetail> fuelListToSave)
        {
            List<POSSeaBreakAttributeData> list = new List<POSSeaBreakAttributeData>();
            foreach (PortEventAttributeDetail item in fuelListToSave)
            {
                list.Add(new POSSeaBreakAttributeData()
                {
                    SbaId = item.PpeId,
                    SpbId = _ppbId,
                    VesId = _vesId,
                    PlkIdFuelType = item.RobTypeId,
                    SbaValue = item.Value,
                    PlkIdAttribute = item.AttributeId,
                    SbaTankId = item.TankId,
                    SbaGradeId = item.GrdId,
                    SbaReason = item.Reason,
                    TankName = item.TankName,
                    GradeName = item.GradeName,
                    AttributeName = item.AttributeName,
                    IsReadOnly = item.IsReadOnly,
                    IsViewOnly = item.IsViewOnly,
                    TankCapacity = item.TankCapacity,
                    SortIndex = item.SortIndex,
                    FuelTypeName = item.FuelTypeName
                });
            }
            return list;
        }

        /// <summary>
        /// Returns null when no grid was built, so callers must accept a null list.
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
                // When no component was picked in this dialog but the break already has equipment,
                // a component is built from the break's ids and name. The work order is then
                // created against that equipment.
                if (_selectedComponent == null && !string.IsNullOrWhiteSpace(BreakInPassage.PtrId))
                {
                    _selectedComponent = new HierarchyExplorerMappingDetailViewModel(NavigationContext)
                    { PtrId = BreakInPassage.PtrId, PgrId = BreakInPassage.PgrId, ComponentName = BreakInPassage.EquipmentName };
                }
                // ParentId routes the created work order back on ID + "CreateShipWorkOrders".
                // "AddSWO" true with a null WorkOrderId opens the dialog for a new order.
                var dict = new Dictionary<string, object>
                {
                    { "VesselId", _vesId},
                    { "ComponentId", BreakInPassage.PtrId },
                    { "AddSWO", true},
                    { "ViewSWO", false},
                    { "WorkOrderId", null},
                    { "VesselName", _vesName},
                    { "ComponentListKey", new List<HierarchyExplorerMappingDetailViewModel>() {_selectedComponent} },
                    { "IsFromBreakInPassage", true },
                    { "ParentId", ID },
                    { "WorkOrderName", BreakInPassage.SelectedReason != null ? BreakInPassage.SelectedReason.Description : "" },
                    { "BreakInPassageHeader", new BreakInHeaderResponse()
                        {
                            VesId = _vesId,
                            SpbId = BreakInPassage.PpbId,
                            SpaId = BreakInPassage.RecId,
                            PosId = BreakInPassage.PosId,
                            BreakReason = BreakInPassage.SelectedReason != null ? BreakInPassage.SelectedReason.Description : "",
                            BreakType = BreakInPassage.SelectedBreakType != null ? BreakInPassage.SelectedBreakType.Description : "",
                            StartDate = BreakInPassage.From,
                            EndDate = BreakInPassage.To,
                            NoonReportDate = BreakInPassage.CurrentNoonDate
                        }
                    },
                    { "SeaPassageHeader", new SeaPassageHeaderDetailResponse()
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
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateUnplannedWorkOrder(NavigationContext, dict);
            }
        }

        private void NavigateToLinkShipWorOrderDialog()
        {
            // Single-select, and OnWorkOrderLinked uses only the first entry anyway.
            var param = new LinkWorkOrderNavigationParameter()
            {
                ParentId = ID,
                VesselId = _vesId,
                VesselName = _vesName,
                SaveButtonContent = "Select",
                PopupTitle = "Link Work Order",
                ComponentId = BreakInPassage.PtrId,
                IsMultiSelect = false
            };
            VMService.ModuleNavigationService.Common.NavigateLinkWorkOrdersDialog(NavigationContext, param);
        }

        /// <summary>
        /// Every check runs even after a failure, because the new check sits on the left of
        /// &amp;&amp; or is computed before it. The user therefore sees all error alerts from one
        /// Save.
        /// </summary>
        private bool ValidateBreakInPassage()
        {
            bool valid = true;

            if (FuelConsumptions != null)
            {
                valid = FuelConsumptions.Validate() && valid;
            }

            // Applies only when the grid has a Consumption row. The first such row is checked.
            if (_fuelConsumptions != null && _fuelConsumptions.Any(c => c.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Consumption)))
            {
                var tobAttributes =
                    _fuelConsumptions.FirstOrDefault(c =>
                        c.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Consumption))
                          .Columns;
                // At least one cell in the Consumption row must be above zero. Cells that cannot be
                // parsed count as zero.
                if (tobAttributes == null || !tobAttributes.Any(x => { decimal value; return x.CellValue != null && decimal.TryParse(x.CellValue.ToString(), out value) && value > decimal.Zero; }))
                {
                    valid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Atleast one fuel consumption is mandatory.");
                }
            }

            if (_validateBreakInPassage != null)
            {
                // The delegate is called before valid is tested, so the caller's checks and alerts
                // always run.
                valid = _validateBreakInPassage(BreakInPassage) && valid;
            }
            // Only for out-of-service breaks (IsOutOfService == 1) with a linked incident that has
            // a date.
            if (BreakInPassage?.IsOutOfService != null && BreakInPassage.IsOutOfService == 1 && BreakInPassage.LinkedOffhireIncident != null
                && BreakInPassage.LinkedOffhireIncident.IncidentDate != null)
            {
                // Inclusive at both ends. With From 10:00 and To 14:00, an incident at 14:00
                // passes and one at 14:01 fails. A null From or To makes the lifted comparison
                // false, so the date counts as invalid.
                bool isIncidentDateValid = BreakInPassage.LinkedOffhireIncident.IncidentDate >= BreakInPassage.From
                    && BreakInPassage.LinkedOffhireIncident?.IncidentDate <= BreakInPassage.To;
                valid = valid && isIncidentDateValid;
                if (!isIncidentDateValid)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Incident report occurrence date must fall within or equal to the offhire start and end dates.");
                }
            }
            return valid;
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||. Save is enabled when either the navigation context or
        /// the break reports changes.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty ||
                   BreakInPassage != null && BreakInPassage.IsDirty;
        }


        private void MapComponent()
        {
            // Single selection with disabled component mode. The reply comes back on ID plus the
            // SingleSingle description and is handled by AddComponents.
            HierarchyExplorerParameter param = new HierarchyExplorerParameter(_vesId, _vesName, ID,
               HierarchySelection.SingleSingle)
            {
                IsDisableComponent = true,
                PopupOriginModule = EnumsHelper.GetKeyValue(VesselModules.VoyageReporting)
            };
            VMService.ModuleNavigationService.Common.NavigateHierarchyExplorer(NavigationContext, param);
        }

        /// <summary>
        /// Replaces any earlier selection and copies name, PtrId and PgrId onto the break. Unlike
        /// the link handlers, it does not save.
        /// </summary>
        private void AddComponents(object obj)
        {
            if (obj != null && obj is HierarchyExplorerMappingDetailViewModel)
            {
                HierarchyExplorerMappingDetailViewModel selectedObject = (HierarchyExplorerMappingDetailViewModel)obj;
                if (selectedObject != null)
                {
                    // A fresh view model from the selection's Entity, so later edits in the
                    // explorer do not reach _selectedComponent.
                    _selectedComponent = new HierarchyExplorerMappingDetailViewModel(selectedObject.Entity,
                        NavigationContext);
                    BreakInPassage.EquipmentName = (selectedObject != null ? selectedObject.ComponentName : null);
                    BreakInPassage.PtrId = (selectedObject != null ? selectedObject.PtrId : null);
                    BreakInPassage.PgrId = (selectedObject != null ? selectedObject.PgrId : null);
                }
            }
        }

        /// <summary>
        /// Only the first selected work order is used. A work order with a null ComponentId is
        /// ignored entirely.
        /// </summary>
        private void OnWorkOrderLinked(List<WorkBasketDetailResponse> workOrders)
        {
            if (workOrders != null && workOrders.Any())
            {
                WorkBasketDetailResponse workOrder = workOrders.FirstOrDefault();
                if (workOrder != null && workOrder.ComponentId != null)
                {
                    // A different component, including a break with no PtrId, asks for
                    // confirmation first. A matching one is linked and saved at once.
                    if (workOrder.ComponentId != BreakInPassage.PtrId)
                    {
                        DialogParameters param = new DialogParameters()
                        {
                            Header = "Alert",
                            Content = string.Format(
                                "Selected {0} is created with different component than component selected in Break in passage. Do you wish to continue?",
                                "WO"),
                            OkButtonContent = "Yes",
                            CancelButtonContent = "No",
                            Closed = delegate (bool? value)
                            {
                                // Only an explicit Yes links. No, or closing the dialog (null),
                                // leaves the break unchanged and the dialog open.
                                if (Equals(value, true))
                                {
                                    SetWorkOrderDetails(workOrder);
                                }
                            }
                        };
                        VMService.DialogService.Confirm(param);
                    }
                    else
                    {
                        SetWorkOrderDetails(workOrder);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the active link from whichever reply type arrived, sets the break GUIDs again,
        /// and then saves and closes the dialog. Reaching this method therefore always ends the
        /// dialog when _addEditAction is set.
        /// </summary>
        private void SetWorkOrderDetails(object selectedObject)
        {
            if (selectedObject is WorkBasketDetailResponse)
            {
                WorkBasketDetailResponse workOrder = (WorkBasketDetailResponse)selectedObject;
                if (workOrder != null)
                {
                    string status = null;
                    // NotClosed and DeferralRequested both map to the DeferralRequested
                    // description, and every other status maps to Open. The result becomes
                    // LinkType, while the work order's own Status text is shown as the link
                    // status.
                    if (workOrder.WorkOrderStatusId.Equals(EnumsHelper.GetKeyValue(JobStatus.NotClosed)) || workOrder.WorkOrderStatusId.Equals(EnumsHelper.GetKeyValue(JobStatus.DeferralRequested)))
                    {
                        status = EnumsHelper.GetDescription(JobStatus.DeferralRequested);
                    }
                    else
                    {
                        status = EnumsHelper.GetDescription(JobStatus.Open);
                    }
                    BreakInPassage.ActiveLink = new BreakInPassageWorkOrderLinkViewModel(NavigationContext,
                        workOrder.WorkOrderId, workOrder.JobName, workOrder.Status, workOrder.DueDate,
                        workOrder.ResponsibleRankDescription, BreakInPassage.EquipmentName, null)
                    {
                        OnIsDeletedChanged = OnUnLink, ScheduledTaskId = workOrder.ScheduleTaskId,
                        VesId = _vesId, PtrId = BreakInPassage.PtrId, DwoId = workOrder.DwoId,
                        WorkorderIndicationTypeId = workOrder.WorkOrderIndicationTypeId,
                        ParentPtrId = workOrder.ParentPtrId, VesName = _vesName,
                        SystemAreaId = workOrder.SystemAreaId, LinkType = status
                    };
                }
            }
            else if (selectedObject is UnplannedWorkOrderDetail)
            {
                UnplannedWorkOrderDetail workOrder = (UnplannedWorkOrderDetail)selectedObject;
                if (workOrder != null)
                {
                    string status = null;
                    // Same mapping for a newly created work order, but the computed status is
                    // passed as the link status and LinkType is set to the DeferralRequested
                    // description.
                    if (EnumsHelper.GetKeyValue(workOrder.WorkOrderStatus).Equals(EnumsHelper.GetKeyValue(JobStatus.NotClosed))
                        || EnumsHelper.GetKeyValue(workOrder.WorkOrderStatus).Equals(EnumsHelper.GetKeyValue(JobStatus.DeferralRequested)))
                    {
                        status = EnumsHelper.GetDescription(JobStatus.DeferralRequested);
                    }
                    else
                    {
                        status = EnumsHelper.GetDescription(JobStatus.Open);
                    }
                    BreakInPassage.ActiveLink = new BreakInPassageWorkOrderLinkViewModel(NavigationContext,
                        workOrder.WorkOrderId, workOrder.WorkOrderName, status,
                        workOrder.DueDate, workOrder.ResponsibleRankDescription, BreakInPassage.EquipmentName, null)
                    {
                        OnIsDeletedChanged = OnUnLink,
                        VesId = _vesId, PtrId = BreakInPassage.PtrId, VesName = _vesName,
                        SystemAreaId = workOrder.SystemAreaId, LinkType = EnumsHelper.GetDescription(JobStatus.DeferralRequested)
                    };
                }
            }

            else if (selectedObject is DefectWorkBasketResponseViewModel)
            {
                DefectWorkBasketResponseViewModel defect = (DefectWorkBasketResponseViewModel)selectedObject;
                if (defect != null)
                {
                    // A linked defect keeps its own Status and estimated completion date.
                    BreakInPassage.ActiveLink = new BreakInPassageDefectLinkViewModel(NavigationContext, defect.DwoId,
                        defect.DefectName, defect.Status, defect.EstimatedCompleteDate, defect.Responsibility,
                        BreakInPassage.EquipmentName, null)
                    {
                        OnIsDeletedChanged = OnUnLink,
                        VesId = _vesId, PtrId = BreakInPassage.PtrId, VesName = _vesName,
                        SystemAreaId = defect.PgrId
                    };
                }
            }
            else if (selectedObject is DefectWorkOrderViewModel)
            {
                DefectWorkOrderViewModel defect = (DefectWorkOrderViewModel)selectedObject;
                if (defect != null)
                {
                    // A newly created defect is always shown as Pending.
                    BreakInPassage.ActiveLink = new BreakInPassageDefectLinkViewModel(NavigationContext, defect.DwoId,
                        defect.DefectName, EnumsHelper.GetDescription(JobStatus.Pending), defect.EstimatedCompletionDate,
                        defect.RankDescription, BreakInPassage.EquipmentName, null)
                    {
                        OnIsDeletedChanged = OnUnLink,
                        VesId = _vesId, PtrId = BreakInPassage.PtrId, VesName = _vesName,
                        SystemAreaId = defect.PgrId
                    };
                }
            }
            BreakInPassage.BreakGuid = new Guid(ID);
            BreakInPassage.LinkedItemGuid = BreakInPassage.BreakGuid;
            SaveBreakInPassage();
        }

        /// <summary>
        /// Wired as OnIsDeletedChanged on every link this dialog creates. The removed link is moved
        /// into Links instead of being discarded, so it travels with the break to the add/edit
        /// callback. Then AddIsDirty is called.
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


        /// <summary>
        /// Reply from NavigateToCreateShipWorOrderDialog. There is no component check here, because
        /// the dialog was opened with the break's own component.
        /// </summary>
        private void OnShipWorkOrderCreated(UnplannedWorkOrderDetail workOrder)
        {
            if (workOrder != null)
            {
                SetWorkOrderDetails(workOrder);
            }
        }

        /// <summary>
        /// Like OnWorkOrderLinked, but for defects, comparing the defect's PtrId with the break's
        /// equipment.
        /// </summary>
        private void OnDefectLinked(List<DefectWorkBasketResponseViewModel> defects)
        {
            if (defects != null && defects.Any())
            {
                DefectWorkBasketResponseViewModel defect = defects.FirstOrDefault();
                if (defect != null)
                {
                    if (defect.PtrId != BreakInPassage.PtrId)
                    {
                        DialogParameters param = new DialogParameters()
                        {
                            Header = "Alert",
                            Content = string.Format(
                                "Selected {0} is created with different component than component selected in Break in passage. Do you wish to continue?",
                                "Defect"),
                            OkButtonContent = "Yes",
                            CancelButtonContent = "No",
                            Closed = delegate (bool? value)
                            {
                                // Only an explicit Yes links and saves. Any other result leaves
                                // the dialog open.
                                if (Equals(value, true))
                                {
                                    SetWorkOrderDetails(defect);
                                }
                            }
                        };
                        VMService.DialogService.Confirm(param);
                    }
                    else
                    {
                        SetWorkOrderDetails(defect);
                    }
                }
            }
        }

        /// <summary>
        /// Reply from the defect dialog opened with this ID as ParentId. It links and saves without
        /// a component check.
        /// </summary>
        private void OnDefectCreated(DefectWorkOrderViewModel defect)
        {
            if (defect != null)
            {
                SetWorkOrderDetails(defect);
            }
        }
        #endregion

        public override void Cleanup()
        {
            Messenger.Default.Unregister<object>(this, ID + EnumsHelper.GetDescription(HierarchySelection.SingleSingle), AddComponents);
            Messenger.Default.Unregister<List<WorkBasketDetailResponse>>(this, ID + "LinkWorkOrders", OnWorkOrderLinked);
            Messenger.Default.Unregister<UnplannedWorkOrderDetail>(this, ID + "CreateShipWorkOrders", OnShipWorkOrderCreated);
            Messenger.Default.Unregister<DefectWorkOrderViewModel>(this, ID + "CreateDefect", OnDefectCreated);
            if (_validateBreakInPassage != null)
            {
                // GetInvocationList returns a snapshot array, so removing each delegate while
                // looping is allowed. The field is then nulled.
                foreach (Func<object, bool> del in _validateBreakInPassage.GetInvocationList())
                {
                    _validateBreakInPassage -= del;
                }
                _validateBreakInPassage = null;
            }

            if (_createBreakInPassage != null)
            {
                foreach (Func<object> del in _createBreakInPassage.GetInvocationList())
                {
                    _createBreakInPassage -= del;
                }
                _createBreakInPassage = null;
            }

            if (_attributeTypes != null)
            {
                _attributeTypes = null;
            }
            if (_fuelConsumptions != null)
            {
                // The grid is cleaned up before the reference is dropped, so its own resources are
                // released first.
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
            // Commands are nulled, so reading SaveCommand or MapEquipmentCommand after cleanup
            // would create new instances.
            _saveCommand = null;
            _mapEquipmentCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
