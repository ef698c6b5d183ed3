/*
 * Backs a dialog that adds or edits a fuel change-over record for a vessel, either the start or
 * the completion of a change-over, on a sea passage or during a port stay. RefreshAsync reads a
 * VoyageListParameter into fields, loads the change-over record and the vessel header, and then
 * builds the attachment list, the ROB tank rows and the fuel type list. For an edit it also
 * restores the stored fuel type, tank and grade selections. Choosing a high or low sulphur fuel
 * type rebuilds that side's tank list and fetches its grade list. Tank rows picked in a separate
 * view arrive by messenger under this view model's ID. Save validates, merges changed ROB rows and
 * per-fuel totals into the record's entity, and saves it; the record's SaveExecuted event then
 * uploads attachments, broadcasts refresh messages and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    /// <summary>
    /// Fields read from the navigation parameter drive every later step, so RefreshAsync must call
    /// ExtractParameters before anything else reads them.
    /// </summary>
    public class AddEditFuelChangeOverDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Only affects the title: false switches it from the base "Fuel Start Change Over" to
        /// "Fuel Complete Change Over", and it picks the PlaId activity for a new sea-passage
        /// record.
        /// </summary>
        private bool _isStartChangeOver;

        private string _vesselId;

        private string _spaId;

        private string _posId;

        private string _psfId;

        /// <summary>
        /// Selects between the sea-passage and port-stay variants everywhere: the source id (_spaId
        /// or _psfId), the attachment sub-module and category, and which id is used after a save.
        /// </summary>
        private FuelChangeOverType _changeOverType;

        /// <summary>
        /// True when both _spaId and _psfId are blank. In that case ROB rows copied from the loaded
        /// entity get no PpeId and a value of 0, so they are saved as new records, and existing
        /// totals in the entity are not reused.
        /// </summary>
        private bool _isAddMode;

        /// <summary>
        /// Compared in Validate with the ArrivalDateTime and SeaPassage port event keys to decide
        /// whether the noon report date check applies. It is also sent in the
        /// PortCallEventCreatedOrUpdated message on close.
        /// </summary>
        private string _ppfId;

        /// <summary>
        /// Holds default(DateTime) when the parameter carries no LatestEventDate; it is copied to
        /// ChangeOverDetails.LatestChangeOverDate on each load.
        /// </summary>
        private DateTime _latestChangeOverDate;

        /// <summary>
        /// Created once by InitialiseItems and refreshed on every RefreshAsync. Its parameters
        /// choose where uploaded attachments are stored.
        /// </summary>
        private DocumentDetailCollectionViewModel _items;
        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// Replaced on every load by GetFuelChangeOverDetail. The selection handlers below write
        /// fuel types, grades and tank ids into it, and SaveAsync saves it.
        /// </summary>
        private FuelChangeOverDetailViewModel _changeOverDetails;
        public FuelChangeOverDetailViewModel ChangeOverDetails
        {
            get { return _changeOverDetails; }
            set { Set(() => ChangeOverDetails, ref _changeOverDetails, value); }
        }

        /// <summary>
        /// Editable tank rows built from the entity's FuelRob list and from tanks received by
        /// messenger. GetRobGradeList reads them to build the rows that are saved.
        /// </summary>
        private PortCallFuelTankEditableCollectionViewModel _robGradeFuels;
        public PortCallFuelTankEditableCollectionViewModel RobGradeFuels
        {
            get { return _robGradeFuels; }
            set { Set(() => RobGradeFuels, ref _robGradeFuels, value); }
        }

        private bool _isSeaPassage;
        public bool IsSeaPassage
        {
            get { return _isSeaPassage; }
            set { Set(() => IsSeaPassage, ref _isSeaPassage, value); }
        }

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        private bool _canEditView;

        public bool CanEditView
        {
            get { return _canEditView; }
            set { Set(() => CanEditView, ref _canEditView, value); }
        }

        private List<string> _latitudeDirectionList;
        public List<string> LatitudeDirectionList
        {
            get { return _latitudeDirectionList; }
            set { Set(() => LatitudeDirectionList, ref _latitudeDirectionList, value); }
        }

        private List<string> _longitudeDirectionList;
        public List<string> LongitudeDirectionList
        {
            get { return _longitudeDirectionList; }
            set { Set(() => LongitudeDirectionList, ref _longitudeDirectionList, value); }
        }

        private SpecialisedObservableCollection<Lookup> _fuelTypeList;
        public SpecialisedObservableCollection<Lookup> FuelTypeList
        {
            get { return _fuelTypeList; }
            set { Set(() => FuelTypeList, ref _fuelTypeList, value); }
        }

        private PortCallHeaderDetailViewModel _headerDates;
        public PortCallHeaderDetailViewModel HeaderDates
        {
            get { return _headerDates; }
            set { Set(() => HeaderDates, ref _headerDates, value); }
        }

        private SpecialisedObservableCollection<Lookup> _highTankList;
        public SpecialisedObservableCollection<Lookup> HighTankList
        {
            get { return _highTankList; }
            set { Set(() => HighTankList, ref _highTankList, value); }
        }

        private SpecialisedObservableCollection<Lookup> _lowTankList;
        public SpecialisedObservableCollection<Lookup> LowTankList
        {
            get { return _lowTankList; }
            set { Set(() => LowTankList, ref _lowTankList, value); }
        }

        /// <summary>
        /// Setter runs OnSelectedHighTankChanged only when Set reports a real change. Code that
        /// must not trigger it (restoring a stored tank) writes _selectedHighTank directly and
        /// raises the change itself.
        /// </summary>
        private Lookup _selectedHighTank;
        public Lookup SelectedHighTank
        {
            get { return _selectedHighTank; }
            set { if (Set(() => SelectedHighTank, ref _selectedHighTank, value)) OnSelectedHighTankChanged(); }
        }

        private Lookup _selectedLowTank;
        public Lookup SelectedLowTank
        {
            get { return _selectedLowTank; }
            set { if (Set(() => SelectedLowTank, ref _selectedLowTank, value)) OnSelectedLowTankChanged(); }
        }

        /// <summary>
        /// Changing this rebuilds the high tank list, clears the high grade and refetches grades.
        /// SetFuelTypeLookupForEdit writes the backing field directly to avoid that side effect
        /// when restoring a saved record.
        /// </summary>
        private Lookup _selectedHighSulphurFuelType;
        public Lookup SelectedHighSulphurFuelType
        {
            get { return _selectedHighSulphurFuelType; }
            set { if (Set(() => SelectedHighSulphurFuelType, ref _selectedHighSulphurFuelType, value)) OnSelectedHighSulphurFuelTypeChanged(); }
        }

        private Lookup _selectedLowSulphurFuelType;
        public Lookup SelectedLowSulphurFuelType
        {
            get { return _selectedLowSulphurFuelType; }
            set { if (Set(() => SelectedLowSulphurFuelType, ref _selectedLowSulphurFuelType, value)) OnSelectedLowSulphurFuelTypeChanged(); }
        }

        private List<Lookup> _highSulphurGradeTypeList;
        public List<Lookup> HighSulphurGradeTypeList
        {
            get { return _highSulphurGradeTypeList; }
            set { Set(() => HighSulphurGradeTypeList, ref _highSulphurGradeTypeList, value); }
        }

        private Lookup _selectedHighSulphurGradeType;
        public Lookup SelectedHighSulphurGradeType
        {
            get { return _selectedHighSulphurGradeType; }
            set { if (Set(() => SelectedHighSulphurGradeType, ref _selectedHighSulphurGradeType, value)) OnSelectedHighSulphurGradeTypeChanged(); }
        }

        private List<Lookup> _lowSulphurGradeTypeList;
        public List<Lookup> LowSulphurGradeTypeList
        {
            get { return _lowSulphurGradeTypeList; }
            set { Set(() => LowSulphurGradeTypeList, ref _lowSulphurGradeTypeList, value); }
        }

        private Lookup _selectedLowSulphurGradeType;
        public Lookup SelectedLowSulphurGradeType
        {
            get { return _selectedLowSulphurGradeType; }
            set { if (Set(() => SelectedLowSulphurGradeType, ref _selectedLowSulphurGradeType, value)) OnSelectedLowSulphurGradeTypeChanged(); }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Created lazily. RaiseCommandChanges re-queries CanSave only after this getter has
            // run once, because it checks _saveCommand for null.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        private RelayCommand _addFuelTankCommand;

        public RelayCommand AddFuelTankCommand
        {
            get { return _addFuelTankCommand ?? (_addFuelTankCommand = new RelayCommand(AddFuelTank, CanAddFuelTank)); }
        }

        /// <summary>
        /// The base constructor sets the default title, which SetTitle overrides for a completion.
        /// Tank lists sent with this instance's ID as the messenger token reach GetNewFuelData;
        /// AddFuelTank passes the same ID as ParentId.
        /// </summary>
        public AddEditFuelChangeOverDialogViewModel()
            : base("Fuel Start Change Over")
        {
            CreateValidations();
            Messenger.Default.Register<List<VoyageFuelTankDetail>>(this, ID, GetNewFuelData);
        }

        protected override void Initialise()
        {
            // Fixed hemisphere choices for the view's coordinate pickers; Cleanup clears them.
            LatitudeDirectionList = new List<string>()
            {
                "N",
                "S"
            };

            LongitudeDirectionList = new List<string>()
            {
                "E",
                "W"
            };
        }

        /// <summary>
        /// The order matters. ChangeOverDetails must exist before AddFuelROB reads its entity,
        /// RobGradeFuels must be filled before AddFuelTypeList derives fuel types from it, and
        /// FuelTypeList must be built before SetFuelTypeLookupForEdit looks stored fuel types up in
        /// it.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            SetTitle();
            await GetFuelChangeOverDetail();
            await GetVesselHeaderDetail(_vesselId);
            InitialiseItems();
            InitiailseRobGradeFuels();
            AddFuelROB();
            AddFuelTypeList();
            // Grade lists for an edit are loaded by a task that is not awaited, so RefreshAsync
            // can return before the grade selections are restored.
            SetFuelTypeLookupForEdit();
        }

        public override bool Validate()
        {
            // The non-short-circuit & makes every child validation run even after an earlier one
            // fails.
            var success = true;
            if (_changeOverDetails != null)
            {
                success = _changeOverDetails.Validate() & success;
            }

            if (RobGradeFuels != null)
            {
                success = RobGradeFuels.Validate() & success;
            }

            // The noon-report date check is skipped when _ppfId equals the ArrivalDateTime or
            // SeaPassage port event key.
            if (_ppfId != EnumsHelper.GetKeyValue(PortEventType.ArrivalDateTime)
                && _ppfId != EnumsHelper.GetKeyValue(PortEventType.SeaPassage))
            {
                // Example: a change-over dated the 10th with NextNoonReportDate on the 9th fails
                // and shows an alert naming the 9th; equal dates pass. A null date on either side
                // skips the check.
                if (_changeOverDetails != null
                    && HeaderDates != null
                    && HeaderDates.NextNoonReportDate != null
                    && _changeOverDetails.ChangeOverDate != null
                    && _changeOverDetails.ChangeOverDate > HeaderDates.NextNoonReportDate)
                {
                    success = false;
                    VMService.DialogService.AlertOnUI(MessageType.Error,
                        string.Format("Please, add port noon report event of date {0} first.",
                        HeaderDates.NextNoonReportDate.Value.ToLongDateString()));
                }
            }

            // base.Validate() is evaluated first and always runs, then it is combined with the
            // local result.
            return base.Validate() && success;
        }

        public override void RaiseCommandChanges()
        {
            // Only SaveCommand has a changing CanExecute; AddFuelTankCommand always returns true.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Registers per-property rules for the four fuel type and grade pickers and the two tank
        /// pickers. Each rule returns an empty string when valid or an error message.
        /// </summary>
        private void CreateValidations()
        {
            AddPropertyValidation(() => SelectedHighSulphurFuelType, ValidateSelectedHighSulphurFuelType);
            AddPropertyValidation(() => SelectedLowSulphurFuelType, ValidateSelectedLowSulphurFuelType);
            AddPropertyValidation(() => SelectedHighSulphurGradeType, ValidateSelectedHighSulphurGradeType);
            AddPropertyValidation(() => SelectedLowSulphurGradeType, ValidateSelectedLowSulphurGradeType);
            AddPropertyValidation(() => SelectedHighTank, ValidateSelectedHighTank);
            AddPropertyValidation(() => SelectedLowTank, ValidateSelectedLowTank);
        }

        private string ValidateSelectedHighSulphurFuelType()
        {
            if (SelectedHighSulphurFuelType == null)
            {
                return "Fuel type cannot be blank.";
            }

            // Both pickers report the same error when they hold the same fuel type, so either
            // field shows it.
            if (AreFuelTypesSame())
            {
                return "High sulphur and low sulphur fuel type cannot be the same.";
            }

            return string.Empty;
        }

        private string ValidateSelectedLowSulphurFuelType()
        {
            if (SelectedLowSulphurFuelType == null)
            {
                return "Fuel type cannot be blank.";
            }

            if (AreFuelTypesSame())
            {
                return "High sulphur and low sulphur fuel type cannot be the same.";
            }

            return string.Empty;
        }

        /// <summary>
        /// False while either selection is null, so a blank picker reports only the blank error.
        /// The comparison is an ordinal match of Identifier.
        /// </summary>
        private bool AreFuelTypesSame()
        {
            return SelectedHighSulphurFuelType != null
                && SelectedLowSulphurFuelType != null
                && string.Equals(SelectedHighSulphurFuelType.Identifier, SelectedLowSulphurFuelType.Identifier);
        }

        private string ValidateSelectedHighSulphurGradeType()
        {
            if (SelectedHighSulphurGradeType == null)
            {
                return "Grade type cannot be blank.";
            }

            return string.Empty;
        }

        private string ValidateSelectedLowSulphurGradeType()
        {
            if (SelectedLowSulphurGradeType == null)
            {
                return "Grade type cannot be blank.";
            }

            return string.Empty;
        }

        private string ValidateSelectedHighTank()
        {
            if (_selectedHighTank == null)
            {
                return "Tank cannot be blank.";
            }

            return string.Empty;
        }

        private string ValidateSelectedLowTank()
        {
            if (_selectedLowTank == null)
            {
                return "Tank cannot be blank.";
            }

            return string.Empty;
        }

        /// <summary>
        /// Attachment parameters are fixed when the collection is first created. A later refresh
        /// with a different change-over type keeps the original source, sub-module and category.
        /// UploadAttachments later overwrites SourceId with the saved record's id.
        /// </summary>
        private void InitialiseItems()
        {
            if (Items == null)
            {
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    SourceId = _changeOverType == FuelChangeOverType.SeaPassage ? _spaId : _psfId,
                    VesselId = _vesselId,
                    DocumentSubModule = _changeOverType == FuelChangeOverType.SeaPassage ? SubModule.SeaPassageFuelChangeOver : SubModule.PortStayFuelChangeOver,
                    Category = _changeOverType == FuelChangeOverType.SeaPassage ? DocumentCategory.SeaPassageFuelChangeOver : DocumentCategory.PortStayFuelChangeOver,
                    EtxId = _changeOverType == FuelChangeOverType.SeaPassage ? "GLAS00000193" : "GLAS00000194"
                });
                // Adding or removing documents re-queries CanSave, since the collection's dirty
                // state is part of it.
                Items.OnDocumentCollectionChanged += RaiseCommandChanges;
            }

            Items.Refresh();
        }

        private void InitiailseRobGradeFuels()
        {
            if (_robGradeFuels != null)
            {
                // Handlers are detached from each old row and from the collection before Cleanup,
                // so rows from a previous refresh stop calling OnPropertyChanged and
                // OnCheckForDuplicateTank.
                _robGradeFuels.ToList().ForEach(x =>
                {
                    x.PropertyChanged -= OnPropertyChanged;
                    x.CheckForDuplicateTank -= OnCheckForDuplicateTank;
                });
                _robGradeFuels.CollectionChanged -= RobGradeFuelsCollectionChanged;
                _robGradeFuels.Cleanup();
                _robGradeFuels = null;
            }

            // Always true at this point, so every refresh gets a fresh collection with
            // OnFuelTankRemoved as its removal callback.
            if (_robGradeFuels == null)
            {
                RobGradeFuels = new PortCallFuelTankEditableCollectionViewModel(NavigationContext, OnFuelTankRemoved);
                RobGradeFuels.CollectionChanged += RobGradeFuelsCollectionChanged;
            }
        }

        /// <summary>
        /// Builds tank rows from the entity's FuelRob details that have a positive value.
        /// NewFuelRob rows take priority; only when none exist are FuelRob rows used instead.
        /// </summary>
        private void AddFuelROB()
        {
            if (_changeOverDetails != null
                && _changeOverDetails.Entity != null
                && _changeOverDetails.Entity.FuelRob != null
                && _changeOverDetails.Entity.FuelRob.Any())
            {
                // Example: if the entity holds FuelRob X=120 in tank T1 and no NewFuelRob rows,
                // the else branch adds one T1 row showing 120 in edit mode or 0 in add mode.
                if (_changeOverDetails.Entity.FuelRob.Any(x => x.Value > 0 && x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.NewFuelRob)))
                {
                    _changeOverDetails.Entity.FuelRob.Where(x => x.Value > 0 && x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.NewFuelRob)).ToList().ForEach(x =>
                    {
                        RobGradeFuels.Add(new PortCallFuelTankDetailViewModel(NavigationContext, false)
                        {
                            CurrentPpeId = _isAddMode ? null : x.PpeId,
                            RobTypeId = x.RobTypeId,
                            FuelType = EnumsHelper.GetEnumNameFromKeyValue(typeof(FuelType), x.RobTypeId),
                            VesselId = _vesselId,
                            CurrentValue = _isAddMode ? 0 : x.Value,
                            TankId = x.TankId,
                            GradeId = x.GrdId,
                            AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.NewFuelRob),
                            IsDeleted = x.IsDeleted,
                            TankName = x.TankName,
                            GradeName = x.GradeName,
                            TankCapacity = x.TankCapacity == null ? (decimal?)null : Convert.ToDecimal(x.TankCapacity.Value)
                        });
                    });
                }
                else
                {
                    // Rows taken from FuelRob details are still given the NewFuelRob attribute, so
                    // they are saved as NewFuelRob entries.
                    _changeOverDetails.Entity.FuelRob.Where(x => x.Value > 0 && x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FuelRob)).ToList().ForEach(x =>
                    {
                        RobGradeFuels.Add(new PortCallFuelTankDetailViewModel(NavigationContext, false)
                        {
                            CurrentPpeId = _isAddMode ? null : x.PpeId,
                            RobTypeId = x.RobTypeId,
                            FuelType = EnumsHelper.GetEnumNameFromKeyValue(typeof(FuelType), x.RobTypeId),
                            VesselId = _vesselId,
                            CurrentValue = _isAddMode ? 0 : x.Value,
                            TankId = x.TankId,
                            GradeId = x.GrdId,
                            AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.NewFuelRob),
                            IsDeleted = x.IsDeleted,
                            TankName = x.TankName,
                            GradeName = x.GradeName,
                            TankCapacity = x.TankCapacity == null ? (decimal?)null : Convert.ToDecimal(x.TankCapacity.Value)
                        });
                    });
                }

                if (RobGradeFuels != null
                    && RobGradeFuels.Any())
                {
                    // Rows are initialised and hooked up only after all of them are added, so the
                    // duplicate-tank check sees the complete set.
                    RobGradeFuels.ToList().ForEach(x =>
                    {
                        x.OnInitailise();
                        x.PropertyChanged += OnPropertyChanged;
                        x.CheckForDuplicateTank += OnCheckForDuplicateTank;
                    });

                    // Recomputes whether grade and tank cells can be edited, given CanEditView and
                    // the current rows.
                    RobGradeFuels.CheckIsAnyGradeEditable(CanEditView);
                    RobGradeFuels.CheckIsAnyTankEditable(CanEditView);
                }
            }
        }

        /// <summary>
        /// Each add or remove re-checks grade and tank editability and re-queries CanSave.
        /// </summary>
        private void RobGradeFuelsCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs eventOccurred)
        {
            if (RobGradeFuels != null)
            {
                RobGradeFuels.CheckIsAnyGradeEditable(CanEditView);
                RobGradeFuels.CheckIsAnyTankEditable(CanEditView);
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Receives tanks picked in the add-tank view. An empty or null list is ignored. The
        /// collections are created here if missing because this message can arrive before
        /// RefreshAsync has built them.
        /// </summary>
        private void GetNewFuelData(List<VoyageFuelTankDetail> tankDetails)
        {
            if (tankDetails != null && tankDetails.Any())
            {
                if (RobGradeFuels == null)
                {
                    RobGradeFuels = new PortCallFuelTankEditableCollectionViewModel(NavigationContext, OnFuelTankRemoved);
                    RobGradeFuels.CollectionChanged += RobGradeFuelsCollectionChanged;
                }

                if (FuelTypeList == null)
                {
                    FuelTypeList = new SpecialisedObservableCollection<Lookup>(NavigationContext);
                }

                tankDetails.ForEach(x =>
                {
                    // New rows have no PpeId and are marked IsNew, so GetRobGradeList includes
                    // them unless they are deleted before save. The duplicate-tank callback is
                    // assigned here instead of being subscribed.
                    var petftvm = new PortCallFuelTankDetailViewModel(NavigationContext, false)
                    {
                        RobTypeId = x.RobTypeId,
                        FuelType = EnumsHelper.GetEnumNameFromKeyValue(typeof(FuelType), x.RobTypeId),
                        AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.NewFuelRob),
                        TankId = x.TankId,
                        TankName = x.TankName,
                        TankCapacity = x.TankCapacity,
                        VesselId = _vesselId,
                        IsNew = true,
                        CheckForDuplicateTank = OnCheckForDuplicateTank
                    };
                    petftvm.OnInitailise();
                    petftvm.PropertyChanged += OnPropertyChanged;
                    RobGradeFuels.Add(petftvm);
                    // Adds the row's fuel type to FuelTypeList only if that identifier is not
                    // already there, so two new tanks of one fuel type give one entry.
                    if (FuelTypeList != null
                        && !FuelTypeList.Any(f => string.Equals(f.Identifier, petftvm.RobTypeId)))
                    {
                        FuelTypeList.Add(new Lookup()
                        {
                            Identifier = petftvm.RobTypeId,
                            Description = petftvm.FuelType
                        });
                    }
                });
            }
        }

        /// <summary>
        /// Any change on a tank row may change its IsDirty, so CanSave is re-queried.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        private bool CanAddFuelTank()
        {
            return true;
        }

        /// <summary>
        /// Collects the tank ids of all rows not marked deleted and passes them as
        /// SelectedStatusIds, with ParentId set to this view model's ID, before opening the
        /// add-tank list.
        /// </summary>
        private void AddFuelTank()
        {
            var selectedFuelTankId = new List<string>();
            if (RobGradeFuels != null
                && RobGradeFuels.Any())
            {
                selectedFuelTankId = RobGradeFuels
                    .Where(x => !x.IsDeleted)
                    .Select(x => x.TankId)
                    .ToList();
            }

            var parameters = new Dictionary<string, object>()
            {
                { "VesselId", _vesselId },
                { "ParentId", ID },
                { "SelectedStatusIds", selectedFuelTankId }
            };

            VMService.ModuleNavigationService.VoyageReporting.NavigateAddFuelTankListView(NavigationContext, parameters);
        }

        /// <summary>
        /// A start change-over keeps the title set by the base constructor.
        /// </summary>
        private void SetTitle()
        {
            if (!_isStartChangeOver)
            {
                Title = "Fuel Complete Change Over";
            }
        }

        /// <summary>
        /// Rebuilds FuelTypeList as a new collection with one entry per distinct fuel type among
        /// rows not marked deleted. Each entry's description comes from the first row with that
        /// type.
        /// </summary>
        private void AddFuelTypeList()
        {
            // Assigned before the empty check, so with no tank rows the list is empty rather than
            // null, which SetFuelTypeLookupForEdit relies on.
            FuelTypeList = new SpecialisedObservableCollection<Lookup>(NavigationContext);
            if (RobGradeFuels == null
                || !RobGradeFuels.Any())
            {
                return;
            }

            // Example: live rows of types A, B, A give entries A and B in that order.
            var fuelTypeId = RobGradeFuels.Where(x => !x.IsDeleted)
                .Select(f => f.RobTypeId).Distinct().ToList();
            if (fuelTypeId != null && fuelTypeId.Any())
            {
                foreach (var item in fuelTypeId)
                {
                    var fuelType = RobGradeFuels.FirstOrDefault(f => f.RobTypeId == item);
                    if (fuelType != null)
                    {
                        FuelTypeList.Add(new Lookup()
                        {
                            Identifier = item,
                            Description = fuelType.FuelType
                        });
                    }
                }
            }
        }

        private void InitialiseLowTankList()
        {
            if (_lowTankList == null)
            {
                LowTankList = new SpecialisedObservableCollection<Lookup>(NavigationContext);
            }
        }

        private void InitialiseHighTankList()
        {
            if (_highTankList == null)
            {
                HighTankList = new SpecialisedObservableCollection<Lookup>(NavigationContext);
            }
        }

        /// <summary>
        /// Replaces the high tank list with the tanks of rows whose fuel type matches the selected
        /// high sulphur fuel type. It then re-selects the entity's HighTankId if that tank is among
        /// them.
        /// </summary>
        private void UpdateHighTankList()
        {
            // The old collection is cleaned up and a new instance is assigned, so bindings receive
            // a fresh list rather than an edited one.
            CleanupHighTanks();
            InitialiseHighTankList();
            // Goes through the setter. If a tank was selected, OnSelectedHighTankChanged runs and
            // sets HighTankId to null and marks the dialog dirty, so the restore below only finds
            // a stored id when no tank was selected before.
            SelectedHighTank = null;
            if (_selectedHighSulphurFuelType != null
                && !string.IsNullOrWhiteSpace(_selectedHighSulphurFuelType.Identifier)
                && _robGradeFuels != null
                && _robGradeFuels.Any(f => f.RobTypeId == _selectedHighSulphurFuelType.Identifier))
            {
                // Rows marked deleted are not filtered out here, so their tanks still appear as
                // choices.
                foreach (var high in _robGradeFuels.Where(f => f.RobTypeId == _selectedHighSulphurFuelType.Identifier))
                {
                    _highTankList.Add(new Lookup()
                    {
                        Identifier = high.TankId,
                        Description = high.TankName
                    });
                }
            }

            if (_changeOverDetails != null
                && !string.IsNullOrWhiteSpace(_changeOverDetails.HighTankId)
                && _highTankList != null
                && _highTankList.Any(t => t.Identifier == _changeOverDetails.HighTankId))
            {
                // Writes the backing field to restore the stored tank without running
                // OnSelectedHighTankChanged, then notifies the view.
                _selectedHighTank = _highTankList.FirstOrDefault(t => t.Identifier == _changeOverDetails.HighTankId);
                RaisePropertyChanged(() => SelectedHighTank);
            }
        }

        private void CleanupHighTanks()
        {
            if (_highTankList != null)
            {
                _highTankList.Cleanup();
                _highTankList = null;
            }
        }

        /// <summary>
        /// Same steps as UpdateHighTankList, applied to the low sulphur fuel type, the low tank
        /// list and LowTankId.
        /// </summary>
        private void UpdateLowTankList()
        {
            CleanupLowTanks();
            InitialiseLowTankList();
            // As on the high side, this setter clears LowTankId when a tank was already selected,
            // so the restore below only applies when none was.
            SelectedLowTank = null;
            if (_selectedLowSulphurFuelType != null
                && !string.IsNullOrWhiteSpace(_selectedLowSulphurFuelType.Identifier)
                && _robGradeFuels != null
                && _robGradeFuels.Any(f => f.RobTypeId == _selectedLowSulphurFuelType.Identifier))
            {
                foreach (var low in _robGradeFuels.Where(f => f.RobTypeId == _selectedLowSulphurFuelType.Identifier))
                {
                    _lowTankList.Add(new Lookup()
                    {
                        Identifier = low.TankId,
                        Description = low.TankName
                    });
                }
            }

            if (_changeOverDetails != null
                            && !string.IsNullOrWhiteSpace(_changeOverDetails.LowTankId)
                            && _lowTankList != null
                            && _lowTankList.Any(t => t.Identifier == _changeOverDetails.LowTankId))
            {
                _selectedLowTank = _lowTankList.FirstOrDefault(t => t.Identifier == _changeOverDetails.LowTankId);
                RaisePropertyChanged(() => SelectedLowTank);
            }
        }

        private void CleanupLowTanks()
        {
            if (_lowTankList != null)
            {
                _lowTankList.Cleanup();
                _lowTankList = null;
            }
        }

        /// <summary>
        /// Restores a saved record's fuel types from FuelTypeList by identifier. A stored type that
        /// is not in the list restores as null. Both tank lists are then rebuilt from the restored
        /// types.
        /// </summary>
        private void SetFuelTypeLookupForEdit()
        {
            if (_changeOverDetails != null)
            {
                if (!string.IsNullOrWhiteSpace(_changeOverDetails.HighSulphurFuelType))
                {
                    // The backing field is written so OnSelectedHighSulphurFuelTypeChanged does
                    // not run, because it would clear the stored grade and fetch grades without
                    // re-selecting it.
                    _selectedHighSulphurFuelType = _fuelTypeList.FirstOrDefault(x => x.Identifier == _changeOverDetails.HighSulphurFuelType);
                    RaisePropertyChanged(() => SelectedHighSulphurFuelType);
                }

                if (!string.IsNullOrWhiteSpace(_changeOverDetails.LowSulphurFuelType))
                {
                    _selectedLowSulphurFuelType = _fuelTypeList.FirstOrDefault(x => x.Identifier == _changeOverDetails.LowSulphurFuelType);
                    RaisePropertyChanged(() => SelectedLowSulphurFuelType);
                }

                UpdateHighTankList();
                UpdateLowTankList();
                if (_selectedHighSulphurFuelType != null
                    || _selectedLowSulphurFuelType != null)
                {
                    // Started without awaiting. Grade lists and selections appear when the lookups
                    // finish.
                    var action = SetGradeTypeForEdit();
                }
            }
        }

        /// <summary>
        /// Loads the high then the low grade list in sequence, re-selecting the stored grade on
        /// each side. A blank fuel type skips that side.
        /// </summary>
        private async Task SetGradeTypeForEdit()
        {

            if (_changeOverDetails != null)
            {
                await GetAndSetGradeTypeListAsync(_changeOverDetails.HighSulphurFuelType, true, _changeOverDetails.HighSulphurGradeType);
                await GetAndSetGradeTypeListAsync(_changeOverDetails.LowSulphurFuelType, false, _changeOverDetails.LowSulphurGradeType);
            }
        }

        /// <summary>
        /// Loads the record for the current parameters. A missing request, a cancelled call or a
        /// null response all lead to an empty detail view model, so ChangeOverDetails is never null
        /// afterwards.
        /// </summary>
        private async Task GetFuelChangeOverDetail()
        {
            AddIsBusy();
            // Cancels any earlier load still running before a new token is created for this one.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            FuelChangeOverDetail response = null;
            var request = GetRequest();
            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.PortPlanningService.GetFuelChangeOverDetail(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // The busy count is released even when the call throws; only cancellation is
                // caught, and other exceptions still propagate.
                RemoveIsBusy();
            }

            if (response != null)
            {
                ChangeOverDetails = new FuelChangeOverDetailViewModel(response, NavigationContext, false);
            }
            else
            {
                ChangeOverDetails = new FuelChangeOverDetailViewModel(NavigationContext, false);
            }

            // Context from the navigation parameter is copied onto the record so its own save and
            // validation can use it.
            ChangeOverDetails.ChangeOverType = _changeOverType;
            ChangeOverDetails.LatestChangeOverDate = _latestChangeOverDate;
            ChangeOverDetails.PosId = _posId;
            ChangeOverDetails.VesId = _vesselId;
            ChangeOverDetails.PpfId = _ppfId;
            // Called after these assignments, so they do not count as user edits for CanSave.
            ChangeOverDetails.SetStartMarkDirty();
            ChangeOverDetails.PropertyChanged += ChangeOverPropertyChanged;
            ChangeOverDetails.SaveExecuted += SaveExecuted;
            // A new sea-passage record has no _spaId, so its activity type is set from the start
            // or complete flag. Existing records and port-stay records keep theirs.
            if (_changeOverType == FuelChangeOverType.SeaPassage
                && string.IsNullOrWhiteSpace(_spaId))
            {
                _changeOverDetails.PlaId = EnumsHelper.GetKeyValue(_isStartChangeOver ? SeaPassageActivityType.FuelStartChangeOver : SeaPassageActivityType.FuelCompChangeOver);
            }
        }

        /// <summary>
        /// Runs when the record reports a save. Only a FuelChangeOverDetailViewModel sender with a
        /// true result counts as success; anything else shows the error alert and leaves the dialog
        /// open.
        /// </summary>
        private void SaveExecuted(object sender, EventArgs<bool> e)
        {
            FuelChangeOverDetailViewModel fuelDetailVM = null;
            if (sender is FuelChangeOverDetailViewModel)
            {
                fuelDetailVM = sender as FuelChangeOverDetailViewModel;
            }

            if (fuelDetailVM != null
                && e != null
                && e.Data)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Fuel change over succeeded.");
                // Uses the id from the saved record rather than the field, so a record created by
                // this save gets its attachments under the new id.
                var id = _changeOverType == FuelChangeOverType.SeaPassage ? fuelDetailVM.SpaId : fuelDetailVM.PsfId;
                // Started without awaiting; the dialog closes when the upload task reaches
                // ClosingActions.
                var action = UploadAttachments(id);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to perform fuel change over.");
            }
        }

        /// <summary>
        /// With a blank source id no upload is attempted, but the dialog still closes.
        /// </summary>
        private async Task UploadAttachments(string sourceId)
        {
            AddIsBusy();
            // Sea-passage uploads go under the SeaPassageFuelChangeOver category, while port-stay
            // uploads use the PortStayFuelChangeOver category. The Items collection was set up
            // with the change-over categories.
            var category = _changeOverType == FuelChangeOverType.SeaPassage ? DocumentCategory.SeaPassageFuelChangeOver : DocumentCategory.PortStayFuelChangeOver;
            if (!string.IsNullOrWhiteSpace(sourceId))
            {
                Items.Parameters.SourceId = sourceId;
                await Items.UploadAttachments(_vesselId, sourceId, category);
            }

            RemoveIsBusy();
            ClosingActions();
        }

        private void ClosingActions()
        {
            // Tells listeners that the port event for _ppfId changed and asks for a sea-passage
            // refresh before the dialog closes.
            Messenger.Default.Send<PortCallEventEntityResult>(new PortCallEventEntityResult(_ppfId, false), "PortCallEventCreatedOrUpdated");
            Messenger.Default.Send<string>(null, "RefreshSeaPassage");
            CloseAfterSave();
        }

        private void ChangeOverPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Returns null unless both the vessel id and _posId are present, which makes
        /// GetFuelChangeOverDetail skip the service call.
        /// </summary>
        private FuelChangeOverRequest GetRequest()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_posId))
            {
                return new FuelChangeOverRequest()
                {
                    ChangeOverType = _changeOverType,
                    PosId = _posId,
                    VesselId = _vesselId,
                    SourceId = _changeOverType == FuelChangeOverType.SeaPassage ? _spaId : _psfId
                };
            }

            return null;
        }

        /// <summary>
        /// Any parameter that is not a VoyageListParameter leaves every field unchanged.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is VoyageListParameter)
            {
                var voyagelistParameter = parameter as VoyageListParameter;
                if (voyagelistParameter != null)
                {
                    _vesselId = voyagelistParameter.VesselId;
                    CanEditView = voyagelistParameter.CanEditView;
                    _posId = voyagelistParameter.PosId;
                    _psfId = voyagelistParameter.PsfId;
                    _spaId = voyagelistParameter.SpaId;
                    _ppfId = voyagelistParameter.PpfId;
                    _latestChangeOverDate = voyagelistParameter.LatestEventDate.HasValue ? voyagelistParameter.LatestEventDate.Value : default(DateTime);
                    // HeaderDates is rebuilt on each refresh; Validate reads its
                    // NextNoonReportDate.
                    HeaderDates = new PortCallHeaderDetailViewModel(voyagelistParameter.HeaderDates, NavigationContext, false);
                    _changeOverType = voyagelistParameter.ChangeOverType;
                    IsSeaPassage = voyagelistParameter.IsSeaPassage;
                    _isStartChangeOver = voyagelistParameter.IsStartChangeOver;
                    // Add mode depends only on the absence of both source ids, not on whether a
                    // record was loaded.
                    _isAddMode = string.IsNullOrWhiteSpace(_spaId) && string.IsNullOrWhiteSpace(_psfId);
                }
            }
        }

        /// <summary>
        /// Save is enabled when anything is dirty: this view model (tank selection changes call
        /// AddIsDirty), the record, the ROB collection or any row, or the attachments or any
        /// attachment.
        /// </summary>
        private bool CanSave()
        {
            return IsDirty
                || (_changeOverDetails != null && _changeOverDetails.IsDirty)
                || (_robGradeFuels != null && (_robGradeFuels.IsDirty || _robGradeFuels.Any(f => f.IsDirty)))
                || (_items != null && (_items.IsDirty || _items.Any(i => i.IsDirty)));
        }

        private async void Save()
        {
            // Nothing is saved unless validation passes. The ROB rows are then merged into the
            // entity before the save runs.
            if (Validate())
            {
                SetSave();
                await SaveAsync();
            }
        }

        /// <summary>
        /// Writes the ROB rows into the entity only when at least one row is new or dirty and the
        /// record and entity exist; otherwise the entity's FuelRob list is left as loaded.
        /// </summary>
        private void SetSave()
        {
            if (_robGradeFuels == null
                || (!_robGradeFuels.Any(f => f.IsNew || f.IsDirty))
                || _changeOverDetails == null
                || _changeOverDetails.Entity == null)
            {
                return;
            }

            if (_changeOverDetails.Entity.FuelRob == null)
            {
                _changeOverDetails.Entity.FuelRob = new List<PortEventAttributeDetail>();
            }

            // Replaces the whole FuelRob list with the rows built by GetRobGradeList.
            _changeOverDetails.Entity.FuelRob = GetRobGradeList();
        }

        /// <summary>
        /// Builds the FuelRob details to save. Each saved row that changed and each unsaved row not
        /// marked deleted is included, and one FuelRob total follows the first included row of each
        /// fuel type.
        /// </summary>
        private List<PortEventAttributeDetail> GetRobGradeList()
        {
            List<PortEventAttributeDetail> fuelRobListForSave = null;
            if (RobGradeFuels != null
                && RobGradeFuels.Any(x => x.IsDirty || x.IsNew))
            {
                fuelRobListForSave = new List<PortEventAttributeDetail>();
                // Saved rows (with a PpeId) go only when dirty, so deletions of saved rows are
                // sent with IsDeleted set. Unsaved rows that were deleted are dropped.
                RobGradeFuels
                .Where(x => (!string.IsNullOrEmpty(x.CurrentPpeId) && x.IsDirty) || (string.IsNullOrEmpty(x.CurrentPpeId) && !x.IsDeleted))
                .ToList()
                .ForEach(x =>
                {
                    fuelRobListForSave.Add(new PortEventAttributeDetail()
                    {
                        PpeId = x.CurrentPpeId,
                        AttributeId = x.AttributeId,
                        RobTypeId = x.RobTypeId,
                        Value = x.CurrentValue,
                        TankId = x.TankId,
                        GrdId = x.GradeId,
                        IsDeleted = x.IsDeleted,
                        SpaId = _spaId,
                        PsfId = _psfId,
                    });

                    //Calculate and add total rob per fuel type
                    var fuelTotalRob = !_isAddMode &&
                        _changeOverDetails != null
                        && _changeOverDetails.Entity != null
                        && _changeOverDetails.Entity.FuelRob != null ?
                        _changeOverDetails.Entity.FuelRob.FirstOrDefault(f => f.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FuelRob) && f.RobTypeId == x.RobTypeId) : null;
                    // In edit mode an existing FuelRob total for the type is updated in place.
                    // Otherwise a new total is created. Example: live rows of type X holding 100
                    // and 50 give a total of 150, even if only one of them changed.
                    if (fuelTotalRob != null)
                    {
                        fuelTotalRob.Value = RobGradeFuels.Where(r => !r.IsDeleted && r.RobTypeId == x.RobTypeId).Sum(s => s.CurrentValue);
                    }
                    else
                    {
                        fuelTotalRob = new PortEventAttributeDetail()
                        {
                            AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FuelRob),
                            RobTypeId = x.RobTypeId,
                            Value = RobGradeFuels.Where(r => !r.IsDeleted && r.RobTypeId == x.RobTypeId).Sum(s => s.CurrentValue),
                            SpaId = _spaId,
                            PsfId = _psfId
                        };
                    }
                    // Adds each fuel type's total once; later rows of the same type find it
                    // already in the list and skip it.
                    if (fuelTotalRob != null
                        && fuelRobListForSave != null
                        && !fuelRobListForSave.Any(f => f.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FuelRob) && f.RobTypeId == fuelTotalRob.RobTypeId))
                    {
                        fuelRobListForSave.Add(fuelTotalRob);
                    }
                });
            }

            return fuelRobListForSave;
        }

        /// <summary>
        /// Only the record is saved here. Its SaveExecuted event drives the attachment upload and
        /// the closing.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();
            try
            {
                if (_changeOverDetails != null)
                {
                    await _changeOverDetails.Save();
                }
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The row being checked is itself part of RobGradeFuels, so a tank counts as duplicate
        /// only when more than one row not marked deleted uses it. Example: two live rows on tank
        /// T1 give a count of 2, which is true.
        /// </summary>
        private bool OnCheckForDuplicateTank(PortCallFuelTankDetailViewModel obj)
        {
            if (RobGradeFuels != null
                && RobGradeFuels.Any()
                && obj != null)
            {
                return RobGradeFuels.Where(x => !x.IsDeleted)
                    .Count(x => string.Equals(obj.TankId, x.TankId)) > 1;
            }

            return false;
        }

        /// <summary>
        /// Copies the new fuel type to the record, clears the grade choice and its list, rebuilds
        /// the high tank list and fetches grades for the new type. Clearing through the setter also
        /// blanks the record's HighSulphurGradeType.
        /// </summary>
        private void OnSelectedHighSulphurFuelTypeChanged()
        {
            if (ChangeOverDetails != null)
            {
                ChangeOverDetails.HighSulphurFuelType = SelectedHighSulphurFuelType != null ? SelectedHighSulphurFuelType.Identifier : null;
                SelectedHighSulphurGradeType = null;
                HighSulphurGradeTypeList = null;
                UpdateHighTankList();
                if (!string.IsNullOrWhiteSpace(ChangeOverDetails.HighSulphurFuelType))
                {
                    // Not awaited; the grade list fills in when the lookup returns. A null
                    // selection leaves the list empty.
                    var action = GetAndSetGradeTypeListAsync(ChangeOverDetails.HighSulphurFuelType, true);
                }
            }
        }

        /// <summary>
        /// Mirrors the high sulphur handler for the low sulphur side.
        /// </summary>
        private void OnSelectedLowSulphurFuelTypeChanged()
        {
            if (ChangeOverDetails != null)
            {
                ChangeOverDetails.LowSulphurFuelType = SelectedLowSulphurFuelType != null ? SelectedLowSulphurFuelType.Identifier : null;
                SelectedLowSulphurGradeType = null;
                LowSulphurGradeTypeList = null;
                UpdateLowTankList();
                if (!string.IsNullOrWhiteSpace(ChangeOverDetails.LowSulphurFuelType))
                {
                    var action = GetAndSetGradeTypeListAsync(ChangeOverDetails.LowSulphurFuelType, false);
                }
            }
        }

        /// <summary>
        /// Fetches grades for one fuel type into the high or low list and re-selects selectedGrade
        /// if it is present. A blank fuel type returns before any service call.
        /// </summary>
        private async Task GetAndSetGradeTypeListAsync(string fuelTypeId, bool isHighSulphurFuel, string selectedGrade = null)
        {
            if (string.IsNullOrWhiteSpace(fuelTypeId))
            {
                return;
            }

            var oilGradeType = GetOilGradeType(fuelTypeId);
            List<Lookup> gradeList = null;
            AddIsBusy();
            // Cancels any pending lookup. If one side's fetch is cancelled by the other's, its
            // grade list is set to null.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            try
            {
                gradeList = await VMService.DataService.VesselServiceCoreAPI.GetOilGradeTypes(fuelTypeId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (isHighSulphurFuel)
            {
                HighSulphurGradeTypeList = gradeList;
                if (!string.IsNullOrWhiteSpace(selectedGrade)
                    && HighSulphurGradeTypeList != null
                    && HighSulphurGradeTypeList.Any(x => x.Identifier == selectedGrade))
                {
                    // The backing field is written so OnSelectedHighSulphurGradeTypeChanged does
                    // not write the same grade back to the record.
                    _selectedHighSulphurGradeType = HighSulphurGradeTypeList.FirstOrDefault(x => x.Identifier == selectedGrade);
                    RaisePropertyChanged(() => SelectedHighSulphurGradeType);
                }
            }
            else
            {
                LowSulphurGradeTypeList = gradeList;
                if (!string.IsNullOrWhiteSpace(selectedGrade)
                    && LowSulphurGradeTypeList != null
                    && LowSulphurGradeTypeList.Any(x => x.Identifier == selectedGrade))
                {
                    _selectedLowSulphurGradeType = LowSulphurGradeTypeList.FirstOrDefault(x => x.Identifier == selectedGrade);
                    RaisePropertyChanged(() => SelectedLowSulphurGradeType);
                }
            }
        }

        /// <summary>
        /// Gets the type of the oil grade.
        /// </summary>
        /// <param name="fuelTypeId">The fuel type identifier.</param>
        private OillGradeTypeSpecificationForVoyage GetOilGradeType(string fuelTypeId)
        {
            // Returns a specification for each of five known fuel type keys; any other key falls
            // back to DistillateGradeIsoF.
            if (fuelTypeId == EnumsHelper.GetKeyValue(FuelType.HFO))
            {
                return OillGradeTypeSpecificationForVoyage.DistillateGradeIsoF;
            }
            else if (fuelTypeId == EnumsHelper.GetKeyValue(FuelType.MGO))
            {
                return OillGradeTypeSpecificationForVoyage.MarineDieselOilIsoM;
            }
            else if (fuelTypeId == EnumsHelper.GetKeyValue(FuelType.MDO))
            {
                return OillGradeTypeSpecificationForVoyage.MarineGasOilIsoG;
            }
            else if (fuelTypeId == EnumsHelper.GetKeyValue(FuelType.LNG))
            {
                return OillGradeTypeSpecificationForVoyage.MarineDistCrdOilIsoD;
            }
            else if (fuelTypeId == EnumsHelper.GetKeyValue(FuelType.UNK))
            {
                return OillGradeTypeSpecificationForVoyage.ResidualGradeIsoK;
            }

            return OillGradeTypeSpecificationForVoyage.DistillateGradeIsoF;
        }

        /// <summary>
        /// Keeps the record's grade in step with the picker; null clears it.
        /// </summary>
        private void OnSelectedHighSulphurGradeTypeChanged()
        {
            if (ChangeOverDetails != null)
            {
                ChangeOverDetails.HighSulphurGradeType = SelectedHighSulphurGradeType != null ? SelectedHighSulphurGradeType.Identifier : null;
            }
        }

        private void OnSelectedLowSulphurGradeTypeChanged()
        {
            if (ChangeOverDetails != null)
            {
                ChangeOverDetails.LowSulphurGradeType = SelectedLowSulphurGradeType != null ? SelectedLowSulphurGradeType.Identifier : null;
            }
        }

        /// <summary>
        /// Called by the ROB collection when a row is removed. It acts only when some row is
        /// deleted and FuelTypeList is not empty.
        /// </summary>
        private void OnFuelTankRemoved()
        {
            if (RobGradeFuels != null
                && RobGradeFuels.Any(x => x.IsDeleted)
                && FuelTypeList != null
                && FuelTypeList.Any())
            {
                // Fuel types still used by rows not marked deleted. Example: deleting the only row
                // of type B when A and B were listed removes B and clears any picker holding B.
                var fuelTypeIds = RobGradeFuels.Where(x => !x.IsDeleted)
                    .Select(x => x.RobTypeId).Distinct().ToList();
                if (fuelTypeIds != null
                    && fuelTypeIds.Any())
                {
                    FuelTypeList.RemoveRange(FuelTypeList.Where(x => !fuelTypeIds.Contains(x.Identifier)));
                    if (SelectedHighSulphurFuelType != null
                        && !fuelTypeIds.Contains(SelectedHighSulphurFuelType.Identifier))
                    {
                        SelectedHighSulphurFuelType = null;
                    }

                    if (SelectedLowSulphurFuelType != null
                        && !fuelTypeIds.Contains(SelectedLowSulphurFuelType.Identifier))
                    {
                        SelectedLowSulphurFuelType = null;
                    }
                }
                else
                {
                    // With no live rows left, the list is replaced by an empty collection and both
                    // fuel type selections are cleared, which also clears their grades and tank
                    // lists.
                    FuelTypeList.Cleanup();
                    FuelTypeList = null;
                    FuelTypeList = new SpecialisedObservableCollection<Lookup>(NavigationContext);
                    SelectedHighSulphurFuelType = null;
                    SelectedLowSulphurFuelType = null;
                }
            }
        }

        /// <summary>
        /// Copies the tank to the record, marks this view model dirty so CanSave sees a change, and
        /// re-queries the save command.
        /// </summary>
        private void OnSelectedLowTankChanged()
        {
            if (_changeOverDetails != null)
            {
                _changeOverDetails.LowTankId = _selectedLowTank != null ? _selectedLowTank.Identifier : null;
            }

            AddIsDirty();
            RaiseCommandChanges();
        }

        private void OnSelectedHighTankChanged()
        {
            if (_changeOverDetails != null)
            {
                _changeOverDetails.HighTankId = _selectedHighTank != null ? _selectedHighTank.Identifier : null;
            }

            AddIsDirty();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Creates the header view model once and reloads it for the given vessel on every refresh,
        /// holding the busy indicator during the load.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// The messenger registration is removed first so no tank message reaches GetNewFuelData
        /// during teardown. Handlers on the record and the ROB collection are detached before each
        /// is cleaned up.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<List<VoyageFuelTankDetail>>(this, ID, GetNewFuelData);
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_longitudeDirectionList != null)
            {
                _longitudeDirectionList.Clear();
                _longitudeDirectionList = null;
            }

            if (_latitudeDirectionList != null)
            {
                _latitudeDirectionList.Clear();
                _latitudeDirectionList = null;
            }

            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            if (_selectedHighSulphurFuelType != null)
            {
                _selectedHighSulphurFuelType = null;
            }

            if (_selectedLowSulphurFuelType != null)
            {
                _selectedLowSulphurFuelType = null;
            }

            if (_selectedHighSulphurGradeType != null)
            {
                _selectedHighSulphurGradeType = null;
            }

            if (_selectedLowSulphurGradeType != null)
            {
                _selectedLowSulphurGradeType = null;
            }

            if (_fuelTypeList != null)
            {
                _fuelTypeList.Cleanup();
                _fuelTypeList = null;
            }

            if (_highSulphurGradeTypeList != null)
            {
                _highSulphurGradeTypeList.Clear();
                _highSulphurGradeTypeList = null;
            }

            if (_lowSulphurGradeTypeList != null)
            {
                _lowSulphurGradeTypeList.Clear();
                _lowSulphurGradeTypeList = null;
            }

            if (_changeOverDetails != null)
            {
                _changeOverDetails.PropertyChanged -= ChangeOverPropertyChanged;
                _changeOverDetails.SaveExecuted -= SaveExecuted;
                _changeOverDetails.Cleanup();
                _changeOverDetails = null;
            }

            if (_robGradeFuels != null)
            {
                _robGradeFuels.CollectionChanged -= RobGradeFuelsCollectionChanged;
                _robGradeFuels.Cleanup();
                _robGradeFuels = null;
            }

            if (_highTankList != null)
            {
                _highTankList.Cleanup();
                _highTankList = null;
            }

            if (_lowTankList != null)
            {
                _lowTankList.Cleanup();
                _lowTankList = null;
            }

            if (_selectedHighTank != null)
            {
                _selectedHighTank = null;
            }

            if (_selectedLowTank != null)
            {
                _selectedLowTank = null;
            }

            // Dropping the commands means a later getter call would create new ones.
            _saveCommand = null;
            _addFuelTankCommand = null;
            base.Cleanup();
        }
    }
}
