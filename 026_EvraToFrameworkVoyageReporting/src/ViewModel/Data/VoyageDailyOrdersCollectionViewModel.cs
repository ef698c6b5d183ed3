/*
 * Keeps a vessel's daily speed orders as editable grid rows, wraps each order response in a row
 * view model, and builds one consumption column per supplied fuel type plus a final TCI column.
 * Adding and editing both open the same dialog through the navigation service. The dialog's result
 * comes back through the messenger under the "VoyageDailyOrderDetails" token, where
 * UpdateDailySpeedOrder uses the shared _selectedID to decide whether to overwrite the row being
 * edited or append a new one. Deletion only flags rows, so counts, validation and the save
 * builders all filter on that flag. Every change is pushed to the owner through the
 * RaiseExternalChanges callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.VoyageReporting;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    /// <summary>
    /// Voyage Daily Orders Collection View Model
    /// </summary>
    public class VoyageDailyOrdersCollectionViewModel : BaseEditableCollection<VoyageDailyOrderDetailsResponseViewModel>
    {
        /// <summary>
        /// _selectedID holds the ID of the row sent to the dialog for editing. When it is
        /// non-empty, the next dialog message updates that row instead of adding one. AddOrder and
        /// ExecuteDelete reset it to null.
        /// </summary>
        private string _vesselId, _selectedID, _positionId;
        /// <summary>
        /// Read once during construction to build one grid column per entry; Cleanup sets it to
        /// null.
        /// </summary>
        private List<VesselApplicableFuelDetailsResponse> _fuelTypes;
        /// <summary>
        /// In view mode every fuel column is read-only, and the first constructor skips resetting
        /// dirty flags.
        /// </summary>
        private bool _isViewMode;
        /// <summary>
        /// Re-raised by OnPropertyChanged with this collection as sender, so listeners receive each
        /// row's property names.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Public Properties

        /// <summary>
        /// Gets or sets the add Voyage report details command.
        /// </summary>
        /// <value>
        /// The add daily execution data command.
        /// </value>
        public RelayCommand AddOrderCommand
        {
            get
            {
                // Created lazily on first read; whether it can run is decided by the base CanAdd.
                return _addOrderCommand ?? (_addOrderCommand = new RelayCommand(AddOrder, base.CanAdd));
            }
        }

        /// <summary>
        /// Gets or sets the edit Daily Order data command.
        /// </summary>
        /// <value>
        /// Command to add order.
        /// </value>
        public RelayCommand EditCommand
        {
            get
            {
                // Enabled only while a row is selected; RaiseCommandChanges re-queries it after
                // selection or data changes.
                return _editCommand ?? (_editCommand = new RelayCommand(EditDailySpeedOrder, CanEdit));
            }
        }


        /// <summary>
        /// Supplied by the owner. CharterDeliveryDate yields null when nothing is subscribed, and
        /// with several handlers the multicast call returns the last handler's value.
        /// </summary>
        public event Func<DateTime?> GetCharterDeliveryDate;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is passenger vessel.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is passenger vessel; otherwise, <c>false</c>.
        /// </value>
        public Boolean IsPassengerVessel
        {
            get { return _isPassengerVessel; }
            // MvvmLight Set raises a change notification only when the new value differs from the
            // stored one.
            set { Set(() => IsPassengerVessel, ref _isPassengerVessel, value); }
        }

        /// <summary>
        /// Gets or sets the cht identifier.
        /// </summary>
        /// <value>
        /// The cht identifier.
        /// </value>
        public string ChtId { get; set; }

        /// <summary>
        /// CurrentUserDetails
        /// </summary>
        public User CurrentUserDetails { get; set; }

        /// <summary>
        /// Gets or sets the charter delivery date.
        /// </summary>
        /// <value>
        /// The charter delivery date.
        /// </value>
        private DateTime? CharterDeliveryDate { get { return GetCharterDeliveryDate?.Invoke(); } }

        #endregion


        /// <summary>
        /// Gets or sets a value indicating whether the exported items count.
        /// </summary>
        /// <value>
        /// Total item count.
        /// </value>
        public int ActualItemsCount
        {
            // Holds the number of rows not flagged deleted. UpdateActualItemsCount recomputes it
            // after loading, adding, updating and deleting.
            get
            { return _actualItemsCount; }
            set
            {
                Set(() => ActualItemsCount, ref _actualItemsCount, value);
            }
        }

        /// <summary>
        /// Gets or sets the readonly mode status.
        /// </summary>
        /// <value>
        /// <c>true</c> if read only; otherwise, <c>false</c>.
        /// </value>
        public Boolean IsReadOnly;

        /// <summary>
        /// Gets or sets the addition columns.
        /// </summary>
        /// <value>
        /// The dynamic columns.
        /// </value>
        public SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> AdditionalColumns
        {
            get { return _additionalColumns; }
            set { Set(() => AdditionalColumns, ref _additionalColumns, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is column loaded].
        /// </summary>
        /// <value>
        /// <c>true</c> if [is column loaded]; otherwise, <c>false</c>.
        /// </value>
        public Boolean IsColumnLoaded
        {
            get { return _isColumnLoaded; }
            set { Set(() => IsColumnLoaded, ref _isColumnLoaded, value); }
        }


        /// <summary>
        /// Owner callback set from the constructor's raiseChanges argument. It runs after row
        /// property changes, fuel cell edits, deletes and dialog updates.
        /// </summary>
        public Action RaiseExternalChanges;
        /// <summary>
        /// Runs only after a dialog result has been applied in UpdateDailySpeedOrder.
        /// </summary>
        public Action RaiseUpdateChanges;

        /// <summary>
        /// Initializes a new instance of the <see cref="VoyageDailyOrdersCollectionViewModel" /> class.
        /// </summary>
        /// <param name="posCharterHistories">The pos charter histories.</param>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="positionId">The position identifier.</param>
        /// <param name="context">The context.</param>
        /// <param name="raiseChanges">The raise changes.</param>
        public VoyageDailyOrdersCollectionViewModel(List<VoyageDailyOrderDetailsResponse> posCharterHistories, string vesselId, string positionId, INavigationContext context, Action raiseChanges, List<VesselApplicableFuelDetailsResponse> fuelTypes = null, Boolean isViewMode = false) : base(context)
        {
            // Fields are stored before InitialiseGridStructure, because building the columns reads
            // _fuelTypes, _vesselId and _isViewMode.
            this.RaiseExternalChanges = raiseChanges;
            _vesselId = vesselId;
            _positionId = positionId;
            _fuelTypes = fuelTypes;
            _isViewMode = isViewMode;
            // Columns must exist before rows are added, so that SetAdditionalColumnsData can
            // attach them to each loaded row.
            InitialiseGridStructure();
            // Every dialog result posted with this token reaches UpdateDailySpeedOrder on this
            // instance.
            Messenger.Default.Register<VoyageDailyOrderDetailsResponseViewModel>(this, "VoyageDailyOrderDetails", UpdateDailySpeedOrder);
            if (posCharterHistories != null && posCharterHistories.Any())
            {
                // Wraps each response in its own row view model that shares this collection's
                // navigation context.
                AddRange(posCharterHistories.Select(obj => new VoyageDailyOrderDetailsResponseViewModel(obj, NavigationContext)));
                var count = 0;
                this.ToList().ForEach(obj =>
                {
                    // Numbers rows from 1 in the order they were received; for three orders the
                    // indexes are 1, 2 and 3. Rows added later through Create or the dialog get no
                    // index here.
                    obj.Index = ++count;
                    obj.OnValuesChanged = OnValuesChanged;
                    obj.PropertyChanged += OnPropertyChanged;
                });
                // Pushes the stored fuel values into the columns of each row and then clears the
                // rows' dirty flags.
                this.SetAdditionalColumnsData();

            }
            UpdateActualItemsCount();
            // Dirty flags are reset only outside view mode and only when a position ID is given.
            // Freshly loaded orders then form the clean baseline rather than unsaved edits.
            if (!_isViewMode)
            {
            if (!string.IsNullOrWhiteSpace(_positionId))
            {
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }
                this.ClearAllIsDirty();
            }
            }
        }



        /// <summary>
        /// Starts with no rows. Unlike the other constructor, it does not clear dirty state, and
        /// ActualItemsCount keeps its default of 0.
        /// </summary>
        public VoyageDailyOrdersCollectionViewModel(INavigationContext context, string vesselId, string positionId, Action raiseChanges, List<VesselApplicableFuelDetailsResponse> fuelTypes = null, Boolean isViewMode = false) : base(context)
        {
            _fuelTypes = fuelTypes;
            _isViewMode = isViewMode;
            this.RaiseExternalChanges = raiseChanges;
            _vesselId = vesselId;
            _positionId = positionId;
            InitialiseGridStructure();
            Messenger.Default.Register<VoyageDailyOrderDetailsResponseViewModel>(this, "VoyageDailyOrderDetails", UpdateDailySpeedOrder);
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="VoyageDailyOrdersCollectionViewModel"/> class.
        /// </summary>
        public VoyageDailyOrdersCollectionViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Design-time constructor: no columns are built and no messenger registration is made.
            if (base.IsInDesignMode)
            {
            }
        }

        #region Overrides

        /// <summary>
        /// Refreshes the items.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public override Task RefreshItems(CancellationToken token)
        {
            // Completes at once without reloading; rows come only from the constructor and from
            // dialog messages.
            return Task.FromResult<Object>(null);

        }

        /// <summary>
        /// Validates every undeleted row. The non-short-circuit &amp; makes each row run its own
        /// check and duplicate alert even after an earlier row has failed; with one invalid row and
        /// one duplicate, both are checked and the result is false.
        /// </summary>
        public Boolean ValidateVoyageOrder()
        {
            Boolean isValid = true;
            if (Items != null && Items.Any(x => x.VodDeleted == false))
            {
                Items.Where(x => x.VodDeleted == false).ToList().ForEach(y =>
                {
                    isValid = this.ValidateVoyageOrderItem(y) & isValid;
                });
            }
            return isValid;
        }
        /// <summary>
        /// A null item is invalid. Otherwise the row's own ValidateVoyageOrder must pass before the
        /// duplicate check runs against the other rows.
        /// </summary>
        private Boolean ValidateVoyageOrderItem(VoyageDailyOrderDetailsResponseViewModel item, Object p = null)
        {
            Boolean isValid = true;
            isValid = item != null ? item.ValidateVoyageOrder() : false;

            bool isDuplicate = false;
            if (isValid)
            {
                var hasNoEndDate = !item.EndDate.HasValue;
                // Open-ended orders (no end date) are compared only with other open-ended orders,
                // by start date. Orders with an end date need both dates to match. For example, 1
                // Mar–5 Mar and 1 Mar–6 Mar are not duplicates, but two open-ended orders starting
                // 1 Mar are. Deleted orders are not compared.
                isDuplicate = hasNoEndDate ? this.Where(obj => !obj.Equals(item) && !obj.VodDeleted && !obj.EndDate.HasValue).Any(obj => obj.StartDate == item.StartDate)
                                            : this.Where(obj => !obj.Equals(item) && !obj.VodDeleted).Any(obj => obj.StartDate == item.StartDate && obj.EndDate == item.EndDate);

                // A warning is shown only when the start date has a value. A duplicate whose start
                // date is null fails validation with no alert.
                if (isDuplicate)
                {
                    if (hasNoEndDate && item.StartDate.HasValue)
                    {
                        base.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warrning, string.Format("Order for same dated {0} is already exist", ((DateTime)item.StartDate.Value).ToLongDateString()));
                    }
                    else if (!hasNoEndDate && item.StartDate.HasValue)
                    {
                        base.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warrning, string.Format("Order for same dated from {0} to {1} is already exist", ((DateTime)item.StartDate.Value).ToLongDateString(), ((DateTime)item.EndDate.Value).ToLongDateString()));
                    }
                }

            }
            // Valid only if the row passed its own checks and no other undeleted row clashes with
            // it.
            return isValid && !isDuplicate;
        }

        /// <summary>
        /// Same loop as ValidateVoyageOrder, but it goes through ValidateItem, which relies on the
        /// row's Validate instead of its ValidateVoyageOrder.
        /// </summary>
        public Boolean Validate()
        {
            Boolean isValid = true;
            if (Items != null && Items.Any(x => x.VodDeleted == false))
            {
                Items.Where(x => x.VodDeleted == false).ToList().ForEach(y =>
                {
                    isValid = ValidateItem(y, null) & isValid;
                });
            }
            return isValid;
        }

        /// <summary>
        /// Validates the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        protected override Boolean ValidateItem(VoyageDailyOrderDetailsResponseViewModel item, IDictionary<string, object> oldValues)
        {
            // Applies the same duplicate rule as ValidateVoyageOrderItem, after the row's own
            // Validate has passed; a null item is invalid.
            Boolean isValid = true;
            isValid = item != null ? item.Validate() : false;

            bool isDuplicate = false;
            if (isValid)
            {
                var hasNoEndDate = !item.EndDate.HasValue;
                // Where never yields null, so the comparison with true gives the same result as a
                // plain Any.
                isDuplicate = hasNoEndDate ? this.Where(obj => !obj.Equals(item) && !obj.VodDeleted && !obj.EndDate.HasValue)?.Any(obj => obj.StartDate == item.StartDate) == true
                                            : this.Where(obj => !obj.Equals(item) && !obj.VodDeleted)?.Any(obj => obj.StartDate == item.StartDate && obj.EndDate == item.EndDate) == true;

                if (isDuplicate)
                {
                    if (hasNoEndDate && item.StartDate.HasValue)
                    {
                        base.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warrning, string.Format("Order for same dated {0} is already exist", ((DateTime)item.StartDate.Value).ToLongDateString()));
                    }
                    else if (!hasNoEndDate && item.StartDate.HasValue)
                    {
                        base.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warrning, string.Format("Order for same dated from {0} to {1} is already exist", ((DateTime)item.StartDate.Value).ToLongDateString(), ((DateTime)item.EndDate.Value).ToLongDateString()));
                    }
                }

            }
            return isValid && !isDuplicate;
        }


        /// <summary>
        /// Updates the item.
        /// </summary>
        /// <param name="item">The item.</param>
        protected override void UpdateItem(VoyageDailyOrderDetailsResponseViewModel item)
        {
            // Recounts only; no other state changes when the base reports an updated row.
            UpdateActualItemsCount();
        }

        /// <summary>
        /// Executes the delete operation.
        /// </summary>
        protected override void ExecuteDelete()
        {
            // Cleared so that a dialog result arriving after a delete is added as a new row
            // instead of overwriting one.
            _selectedID = null;
            if (SelectedItem != null)
            {
                // The row stays in the collection with its deleted flag set, so the save builders
                // can still send it when it has a VodId.
                SelectedItem.VodDeleted = true;
                SelectedItem = null;
                UpdateActualItemsCount();
            }
            if (this.Any())
            {
                this.OrderByDescending(x => x.StartDate);
            }
            if (RaiseExternalChanges != null)
            {
                // Tells the owner that the data changed.
                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <returns></returns>
        public override object Create()
        {
            // A new row is stamped with this vessel's ID and the current user's display name;
            // CreatedBy is null when no user is set.
            VoyageDailyOrderDetailsResponseViewModel _newItem = new VoyageDailyOrderDetailsResponseViewModel(NavigationContext) { VesId = this._vesselId, CreatedBy = CurrentUserDetails != null ? CurrentUserDetails.UserDisplayName : null, };

            _newItem.OnValuesChanged = OnValuesChanged;
            _newItem.PropertyChanged += OnPropertyChanged;
            // Gives the new row the same fuel columns as the existing rows.
            _newItem.SetColumns(AdditionalColumns);

            _newItem.AdtalteFenValidations();

            // Only rows made here are subscribed to this looser start-or-end-date duplicate check.
            // Loaded rows and rows appended from the dialog are not.
            _newItem.CheckHchOrderUpdatedDateForDuplicate += OnCheckHchOrderUpdatedDateForDuplicate;
            _newItem.SetStartMarkDirty();
            // Selecting the new row makes OnValuesChanged write fuel cell edits into it.
            this.SelectedItem = _newItem;
            return _newItem;
        }

        protected Decimal? GetFloatValue(Object source)
        {
            // Only decimal, double and float values are converted. Null and any other type give 0
            // rather than null: 2.5 as a double becomes 2.5m, while an int 5 or the string "2.5"
            // becomes 0.
            return source == null ? default(Decimal) : (source is Decimal || source is Double || source is float) ? Convert.ToDecimal(source) : default(Decimal);
        }

        protected override void Cancel(VoyageDailyOrderDetailsResponseViewModel item, IDictionary<string, object> oldValues)
        {
            // Cleans up only a cancelled item that never joined the collection, such as a newly
            // created row. Rows already in the collection are left intact.
            if (item != null && !this.Contains(item))
            {
                item.Cleanup();
            }
        }

        protected override void RaiseCommandChanges()
        {
            // Refreshes the Edit command's enabled state before the base refreshes its own
            // commands.
            if (EditCommand != null) { EditCommand.RaiseCanExecuteChanged(); }
            base.RaiseCommandChanges();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Does nothing unless there are both rows and columns. The first pass attaches the columns
        /// to every row, and the second fills each row's cells.
        /// </summary>
        private void SetAdditionalColumnsData()
        {
            if (this != null && this.Any() && AdditionalColumns != null && AdditionalColumns.Any())
            {
                foreach (var voyageDailyOrderDetailsResponseViewModel in this)
                {
                    voyageDailyOrderDetailsResponseViewModel.SetColumns(AdditionalColumns);
                }
                foreach (var item in this)
                {
                    item.SetValuesForColumns();
                    // Cleared after the cells are filled, so the loaded values count as the saved
                    // baseline.
                    item.ClearIsDirty();
                }
            }

        }

        private bool CanEdit()
        {
            return SelectedItem != null;
        }

        private void EditDailySpeedOrder()
        {
            // Remembers the edited row; when the dialog reports back, UpdateDailySpeedOrder finds
            // the row again by this ID.
            _selectedID = SelectedItem.ID;
            // The payload sends the vessel, the position and the row's entity under
            // "AddSpeedOrderDetail". AddOrder sends the same keys without the entity.
            var serializedObject = new Dictionary<string, object> { { "VesselId", this._vesselId }, { "PositionId", _positionId }, { "AddSpeedOrderDetail", SelectedItem.Entity } };
            VMService.ModuleNavigationService.VoyageReporting.OpenAddSpeedOrderDialog(NavigationContext, serializedObject);

        }

        private bool CanDelete()
        {
            return SelectedItem != null;
        }


        /// <summary>
        /// Messenger handler for dialog results, and it does nothing while IsReadOnly is set. A
        /// non-empty _selectedID means edit; otherwise the received view model is added as a new
        /// row.
        /// </summary>
        private void UpdateDailySpeedOrder(VoyageDailyOrderDetailsResponseViewModel voyageDailyOrderDetailsResponseViewModel)
        {
            if (!IsReadOnly)
            {
                if (!string.IsNullOrWhiteSpace(_selectedID))
                {
                    var item = this.FirstOrDefault(x => x.ID == this._selectedID);
                    // Field values are copied onto the existing row, so the same instance stays in
                    // the grid with its handlers still attached.
                    item.OrderedRPM = voyageDailyOrderDetailsResponseViewModel.OrderedRPM;
                    item.OrderedSpeed = voyageDailyOrderDetailsResponseViewModel.OrderedSpeed;
                    item.PlkIdReason = voyageDailyOrderDetailsResponseViewModel.PlkIdReason;
                    item.ReasonDescription = voyageDailyOrderDetailsResponseViewModel.ReasonDescription;
                    item.StartDate = voyageDailyOrderDetailsResponseViewModel.StartDate;
                    item.EndDate = voyageDailyOrderDetailsResponseViewModel.EndDate;
                    item.Description = voyageDailyOrderDetailsResponseViewModel.Description;
                    // Each fuel entry takes its value from the dialog's list. An entry with a null
                    // or zero value is marked PreviousData, and only entries above zero are
                    // visible.
                    item.FuelConsumptionList.ForEach(x => {
                        x.GetFuelCons(voyageDailyOrderDetailsResponseViewModel.FuelConsumptionList);
                        // For example, values 0, 3.2 and null give PreviousData true, false, true
                        // and IsVisible false, true, false, because a lifted comparison with null
                        // is false.
                        x.PreviousData = x.VocValue.GetValueOrDefault() == Decimal.Zero ? true : false;
                        x.IsVisible = x.VocValue > Decimal.Zero ? true : false;
                    });
                    if (item.FuelConsumptionList.Any(x => x.IsVisible))
                    {
                        // The first visible entry is also marked PreviousData; in the example
                        // above, the 3.2 entry becomes true.
                        item.FuelConsumptionList.ToList().Where(x => x.IsVisible).FirstOrDefault().PreviousData = true;
                    }
                }
                else
                {
                    // Wired like a row from Create, except for the duplicate-date subscription,
                    // and its cells are filled before it is added.
                    voyageDailyOrderDetailsResponseViewModel.OnValuesChanged = OnValuesChanged;
                    voyageDailyOrderDetailsResponseViewModel.PropertyChanged += OnPropertyChanged;
                    voyageDailyOrderDetailsResponseViewModel.SetColumns(AdditionalColumns);
                    voyageDailyOrderDetailsResponseViewModel.SetValuesForColumns();
                    voyageDailyOrderDetailsResponseViewModel.SetStartMarkDirty();
                    this.Add(voyageDailyOrderDetailsResponseViewModel);
                }
                if (this.Any())
                {
                    this.OrderByDescending(x => x.StartDate);
                }
                // The count, the owner callbacks and the command states are refreshed whether the
                // row was updated or added.
                UpdateActualItemsCount();

                if (RaiseExternalChanges != null)
                {
                    RaiseExternalChanges();
                }
                if (RaiseUpdateChanges != null)
                {
                    RaiseUpdateChanges();
                }
                RaiseCommandChanges();
            }
        }



        private void AddOrder()
        {
            // Cleared so that the dialog's result is appended as a new row instead of overwriting
            // a previously edited one.
            _selectedID = null;
            var serializedObject = new Dictionary<string, object> { { "VesselId", this._vesselId },
                { "PositionId", this._positionId}};
            VMService.ModuleNavigationService.VoyageReporting.OpenAddSpeedOrderDialog(NavigationContext, serializedObject);
        }

        private DateTime? OnGetCharterDeliveryDate() => CharterDeliveryDate;


        /// <summary>
        /// This rule is looser than ValidateItem: another undeleted order clashes if either its
        /// start or its end date matches. Nullable equality treats null == null as true, so any two
        /// open-ended orders match each other through EndDate.
        /// </summary>
        private Boolean OnCheckHchOrderUpdatedDateForDuplicate(VoyageDailyOrderDetailsResponseViewModel arg) => this?
                        .Where(obj => !obj.Equals(arg) && !obj.VodDeleted)?
                        .Any(obj => obj.StartDate == arg.StartDate || obj.EndDate == arg.EndDate) == true;

        /// <summary>
        /// Forwards each row's property change to this collection's listeners and then to the
        /// owner.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, e);

            if (RaiseExternalChanges != null)
            {
                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// For each row, clears the dirty flags on its fuel entries first and then on the row
        /// itself.
        /// </summary>
        public void ClearAllIsDirty()
        {
            foreach (var item in this)
            {
                if (item != null && item.FuelConsumptionList != null)
                {
                    item.FuelConsumptionList.ToList().ForEach((x) => x.ClearIsDirty());
                }
                item.ClearIsDirty();
            }
        }

        /// <summary>
        /// Gets the items to save.
        /// </summary>
        /// <returns></returns>
        public List<VoyageDailyOrderDetailsResponse> GetCollectionToSave()
        {
            // Keeps undeleted rows plus deleted rows that have a VodId. A row created and then
            // deleted before any save has no VodId and is dropped entirely.
            var toSave = this.Where(obj => !String.IsNullOrWhiteSpace(obj.VodId) || !obj.VodDeleted).
                Select(obj => obj.Entity).ToList();
            // Returns null instead of an empty list when nothing qualifies.
            return toSave != null && toSave.Any() ? toSave : null;
        }

        public List<VoyageDailyOrderDetailsResponse> GetCollectionToSaveVoyageOrder(List<VoyageDailyOrderFuelConsResponse> _fuelItems)
        {
            // Only undeleted rows with an entity are prepared before the same filter as
            // GetCollectionToSave is applied.
            if (this.Any(obj => !obj.VodDeleted))
            {
                this.Where(obj => !obj.VodDeleted).ToList().ForEach((x) =>
                {
                    if (x.Entity != null)
                    {
                        if (x.Entity.FuelConsumptionDetails == null || !(x.Entity.FuelConsumptionDetails.Any()))
                        {
                            // Every row without fuel details receives this same list instance.
                            x.Entity.FuelConsumptionDetails = _fuelItems;
                        }
                        if (x.Entity.FuelConsumptionDetails != null)
                        {
                            x.Entity.FuelConsumptionDetails.ForEach(y => y.VocValue = SetFuelVocValue(x, y.PLK_ID_FuelType));
                        }

                        }

                });
            }
            // Deleted rows with a VodId are still included, so their deletion reaches the save.
            var toSave = this.Where(obj => !String.IsNullOrWhiteSpace(obj.VodId) || !obj.VodDeleted).Select(obj => obj.Entity).ToList();

            return toSave != null && toSave.Any() ? toSave : null;
        }

        private decimal? SetFuelVocValue(VoyageDailyOrderDetailsResponseViewModel x, string pLK_ID_FuelType)
        {
            return null;
        }

        private void UpdateActualItemsCount()
        {
            // Deleted rows stay in the collection but are not counted.
            ActualItemsCount = this.Where(obj => !obj.VodDeleted).Count();
        }
        #endregion

        #region Grid Structure

        /// <summary>
        /// initializes the structure of the grid..
        /// </summary>
        private void InitialiseGridStructure()
        {
            // The collection must exist before AddAdditionalColumns adds to it.
            this.InitialiseAdditionalColumns();
            this.AddAdditionalColumns();
        }

        /// <summary>
        /// initialises the additional columns.
        /// </summary>
        private void InitialiseAdditionalColumns()
        {
            // Created only when missing, so existing columns are kept.
            if (_additionalColumns == null)
            {
                AdditionalColumns = new SpecialisedObservableCollection<BunkeringFuelAdditionalColumn>(NavigationContext);
            }
        }

        /// <summary>
        /// adds the additional columns.
        /// </summary>
        private void AddAdditionalColumns()
        {
            // With no fuel types, no columns are added at all, not even TCI, and IsColumnLoaded
            // stays false.
            if (_fuelTypes != null && _fuelTypes.Any())
            {
                foreach (var fuelType in _fuelTypes)
                {
                    // One column per fuel type, keyed by the fuel type's PlkId. The header falls
                    // back to an empty string when the description is blank.
                    var newItem = new BunkeringFuelAdditionalColumn(NavigationContext)
                    {
                        VesselId = fuelType.VesselId,
                        Identifier = fuelType.PlkId,
                        PlkId = fuelType.PlkId,
                        PlkDescription = fuelType.PlkDescription,
                        PlkName = fuelType.PlkName,
                        Header = !string.IsNullOrWhiteSpace(fuelType.PlkDescription) ? fuelType.PlkDescription : string.Empty,
                        ContentTemplate = "BunkeringFuelAdditionalColumnCellValueTemplate",
                        HeaderGroupName = "ConsumptionGroup",
                        HeaderGroupText = "CONSUMPTION (mt)",
                        HeaderGroupNameWrapping = System.Windows.TextWrapping.Wrap,
                        HeaderStyle = "ConsumptionHeaderStyle",
                        ContentEditTemplate = "BunkeringFuelAdditionalColumnEditCellTemplate",
                        MaxWidth = 80,
                        MinWidth = 60,
                        IsReadOnly = _isViewMode
                    };
                    AdditionalColumns.Add(newItem);
                }

                if (AdditionalColumns != null)
                {
                    // The TCI column always comes last; with two fuel types the grid gets three
                    // consumption columns. Its keys come from the enum, and it takes the
                    // collection's vessel ID.
                    var newItemTci = new BunkeringFuelAdditionalColumn(NavigationContext)
                    {
                        VesselId = _vesselId,
                        PlkId = EnumsHelper.GetKeyValue(FuelType.TCI),
                        Identifier = EnumsHelper.GetKeyValue(FuelType.TCI),
                        PlkDescription = EnumsHelper.GetDescription(FuelType.TCI),
                        PlkName = EnumsHelper.GetDescription(FuelType.TCI),
                        Header = EnumsHelper.GetDescription(FuelType.TCI),
                        ContentTemplate = "BunkeringFuelAdditionalColumnCellValueTemplate",
                        HeaderGroupName = "ConsumptionGroup",
                        HeaderGroupText = "CONSUMPTION (mt)",
                        HeaderGroupNameWrapping = System.Windows.TextWrapping.Wrap,
                        HeaderStyle = "ConsumptionHeaderStyle",
                        ContentEditTemplate = "BunkeringFuelAdditionalColumnEditCellTemplate",
                        MaxWidth = 80,
                        MinWidth = 60,
                        IsReadOnly = _isViewMode
                    };
                    AdditionalColumns.Add(newItemTci);
                    // Set only after the fuel-type columns and the TCI column are all present.
                    IsColumnLoaded = true;
                }
            }
        }

        /// <summary>
        /// Runs when a fuel cell is edited and writes the value into the selected row's consumption
        /// list, matched by the cell's PlkId.
        /// </summary>
        void OnValuesChanged(BunkeringFuelAdditionalColumn cell)
        {
            // A null cell returns early, so no change callbacks run.
            if (cell == null)
            { return; }
            if (SelectedItem != null && cell != null && !String.IsNullOrWhiteSpace(cell.PlkId))
            {
                // A missing list is created so that the first edited cell of a row can be stored.
                if (SelectedItem.FuelConsumptionList == null)
                {
                    SelectedItem.FuelConsumptionList = new List<VoyageDailyOrderFuelConsResponseViewModel>();

                }
                if (SelectedItem.FuelConsumptionList != null)
                {
                    // Only an entry for this fuel type that already holds a value is updated in
                    // place.
                    if (SelectedItem.FuelConsumptionList.Any(x => x.PLK_ID_FuelType == cell.PlkId && x.VocValue.HasValue))
                    {
                        var item = SelectedItem.FuelConsumptionList.Where(x => x.PLK_ID_FuelType == cell.PlkId && x.VocValue.HasValue).FirstOrDefault();
                        if (item != null)
                        {
                            // The entry is marked dirty before the new value is written.
                            item.AddIsDirty();
                            // A double 4.5 in the cell is stored as 4.5m; a cleared cell stores 0
                            // rather than null.
                            item.VocValue = GetFloatValue(cell.CellValue);
                        }
                    }
                    else
                    {
                        // A new entry carries the cell's vessel and fuel type and the selected
                        // row's VodId.
                        var newItem = new VoyageDailyOrderFuelConsResponseViewModel(NavigationContext, true)
                        {
                            VesId = cell.VesselId,
                            VocValue = GetFloatValue(cell.CellValue),
                            PLK_ID_FuelType = cell.PlkId,
                            FuelTypeDescription = cell.PlkDescription,
                            VodId = SelectedItem.VodId,
                        };
                        SelectedItem.FuelConsumptionList.Add(newItem);
                    }
                }
            }
            // Commands and the owner are notified even when no row is selected.
            RaiseCommandChanges();
            RaiseExternalChanges();
        }

        #endregion

        /// <summary>
        /// Fills in missing fuel details on each undeleted row's entity before building the save
        /// list with the same deleted-row filter as GetCollectionToSave.
        /// </summary>
        public List<VoyageDailyOrderDetailsResponse> GetVoyageOrderCollectionToSave()
        {
            if (this.Any(obj => !obj.VodDeleted))
            {
                this.Where(obj => !obj.VodDeleted).ToList().ForEach((x) =>
                {
                    if (x.Entity != null)
                    {
                        // When the entity has no details, they are built from the row's grid cells
                        // instead of its consumption list.
                        if (x.Entity.FuelConsumptionDetails == null || !(x.Entity.FuelConsumptionDetails.Any()))
                        {
                            List<VoyageDailyOrderFuelConsResponse> newVoList = new List<VoyageDailyOrderFuelConsResponse>();
                            if (x.Columns.Count > 0)
                            {
                                foreach (var item in x.Columns)
                                {
                                    // Only cells holding a value become details; cells valued 3.0,
                                    // null and 1.5 give two details.
                                    if (item.CellValue != null)
                                    {


                                        VoyageDailyOrderFuelConsResponse newVo = new VoyageDailyOrderFuelConsResponse()
                                        {
                                            VesId = item.VesselId,
                                            VocValue = GetFloatValue(item.CellValue),
                                            PLK_ID_FuelType = item.PlkId,
                                            FuelTypeDescription = item.PlkDescription
                                        };
                                        newVoList.Add(newVo);
                                    }

                                }
                            }
                            // Assigned even when empty, so a row without filled cells gets an
                            // empty list rather than null.
                            x.Entity.FuelConsumptionDetails = newVoList;
                        }
                        else if (x.Entity.FuelConsumptionDetails != null && x.Entity.FuelConsumptionDetails.Any())
                        {
                            // Details are added only when their count differs from the consumption
                            // list's count. Existing details are never changed here.
                            if (x.Entity.FuelConsumptionDetails.Count != x.FuelConsumptionList.Count)
                            {

                                foreach (var item in x.FuelConsumptionList)
                                {
                                    // A consumption entry is added only when no detail has the
                                    // same fuel type.
                                    if (!x.Entity.FuelConsumptionDetails.Any(y => y.PLK_ID_FuelType == item.PLK_ID_FuelType))
                                    {

                                        VoyageDailyOrderFuelConsResponse newVo = new VoyageDailyOrderFuelConsResponse()
                                        {
                                            PLK_ID_FuelType = item.PLK_ID_FuelType,
                                            VesId = item.VesId,
                                            VocValue = item.VocValue,
                                            FuelTypeDescription = item.FuelTypeDescription,
                                            VodId = item.VodId
                                        };
                                        x.Entity.FuelConsumptionDetails.Add(newVo);

                                    }

                                }
                            }
                        }

                    }
                });
            }
            // Undeleted rows plus deleted rows with a VodId are saved; null is returned when none
            // qualify.
            var toSave = this.Where(obj => !String.IsNullOrWhiteSpace(obj.VodId) || !obj.VodDeleted).
                Select(obj => obj.Entity).ToList();
            return toSave != null && toSave.Any() ? toSave : null;
        }

        //Cleanup Method
        public override void Cleanup()
        {
            // Every subscriber is detached, so the owner and the grid stop receiving this
            // collection's notifications.
            if (PropertyChanged != null)
            {
                foreach (PropertyChangedEventHandler OjPropertyChangedEventHandler in PropertyChanged.GetInvocationList())
                {
                    PropertyChanged -= OjPropertyChangedEventHandler;
                }
                PropertyChanged = null;
            }
            if (GetCharterDeliveryDate != null)
            {
                foreach (Func<DateTime?> OjGetCharterDeliveryDate in GetCharterDeliveryDate.GetInvocationList())
                {
                    GetCharterDeliveryDate -= OjGetCharterDeliveryDate;
                }
                GetCharterDeliveryDate = null;
            }

            if (AdditionalColumns != null)
            {
                // Columns are cleaned up before the reference is dropped; after this,
                // AdditionalColumns is null and Create would give new rows no columns.
                AdditionalColumns.Cleanup();
                AdditionalColumns = null;
            }

            _fuelTypes = null;

            // Base cleanup runs last, after this collection's own events and columns are released.
            base.Cleanup();
        }

        #region Private Properties

        /// <summary>
        /// Filled on first read by the command getters and reused afterwards.
        /// </summary>
        private RelayCommand _addOrderCommand;
        private RelayCommand _editCommand;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is passenger vessel.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is passenger vessel; otherwise, <c>false</c>.
        /// </value>
        Boolean _isPassengerVessel;

        /// <summary>
        /// Backing field for ActualItemsCount, set only through its property so that changes are
        /// announced.
        /// </summary>
        Int32 _actualItemsCount;

        /// <summary>
        /// Backing field for AdditionalColumns; Cleanup sets it to null.
        /// </summary>
        SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> _additionalColumns;

        /// <summary>
        /// Backing field for IsColumnLoaded; it becomes true once the TCI column has been added.
        /// </summary>
        Boolean _isColumnLoaded;

        #endregion
    }
}
