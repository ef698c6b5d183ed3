/*
 * Holds the editable grid rows of a charter's order history, one wrapped PosCharterHistory each,
 * and turns them back into entities for saving. The constructor builds one consumption column per
 * applicable fuel type plus a trailing Fixed column, attaches those columns to every row and hooks
 * each row's events back into this collection. Cell edits pass through OnValuesChanged into the
 * selected row's FuelConsumptionList. GetVoyageOrderCollectionToSave later folds those per-fuel
 * values into each entity's flat fuel fields and its FuelConsumptionDetails. Deletion only sets
 * HchDeleted, so counts, indexes, duplicate checks and save queries each filter deleted rows in
 * their own way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Constants = EvraTo.Framework.Resource.Helpers.Constants;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    /// <summary>
    /// Rows are never removed on delete; they stay in the collection with HchDeleted set, and most
    /// queries below skip them explicitly.
    /// </summary>
    public class CharterHistoryCollectionViewModel : BaseEditableCollection<PosCharterHistoryViewModel>
    {
        /// <summary>
        /// Hides the base event, so subscribers to this one get child-row property changes
        /// forwarded by OnPropertyChanged, with the collection as sender.
        /// </summary>
        public new event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Supplied by the owner. Rows reach it through OnGetCharterDeliveryDate rather than
        /// subscribing to the owner directly.
        /// </summary>
        public event Func<DateTime?> GetCharterDeliveryDate;
        /// <summary>
        /// Called after row property changes, cell value changes and deletes so the owner can
        /// refresh its own commands and state.
        /// </summary>
        public Action RaiseExternalChanges;
        private List<VesselApplicableFuelDetailsResponse> _fuelTypes;
        private bool _isPassengerVessel;
        public bool IsPassengerVessel
        {
            get
            {
                return _isPassengerVessel;
            }
            set
            {
                Set(() => IsPassengerVessel, ref _isPassengerVessel, value);
            }
        }
        public string ChtId { get; set; }
        public User CurrentUserDetails { get; set; }
        /// <summary>
        /// Null when nobody subscribes. With several subscribers, the value returned by the last
        /// one invoked wins, as with any multicast Func delegate.
        /// </summary>
        private DateTime? CharterDeliveryDate
        {
            get
            {
                return GetCharterDeliveryDate?.Invoke() ?? null;
            }
        }

        private bool _isViewMode;
        private string _vesselId;

        private int _actualItemsCount;
        /// <summary>
        /// Counts only rows without HchDeleted; recomputed by UpdateActualItemsCount after load,
        /// item updates and deletes.
        /// </summary>
        public int ActualItemsCount
        {
            get
            {
                return _actualItemsCount;
            }
            set
            {
                Set(() => ActualItemsCount, ref _actualItemsCount, value);
            }
        }


        private SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> _additionalColumns;
        public SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> AdditionalColumns
        {
            get
            {
                return _additionalColumns;
            }
            set
            {
                Set(() => AdditionalColumns, ref _additionalColumns, value);
            }
        }

        private bool _isColumnLoaded = false;

        public bool IsColumnLoaded
        {
            get { return _isColumnLoaded; }
            set { Set(() => IsColumnLoaded, ref _isColumnLoaded, value); }
        }

        /// <summary>
        /// When the loaded list is null or empty, no rows are added, but columns are still built
        /// and the count is set to 0.
        /// </summary>
        public CharterHistoryCollectionViewModel(List<PosCharterHistory> posCharterHistories, string chtId, User currentUserDetails, INavigationContext context , string vesselId, List<VesselApplicableFuelDetailsResponse> fuelTypes, bool isViewMode, Action raiseCommandChanges) : base(context)
        {
            ChtId = chtId;
            _fuelTypes = fuelTypes;
            _vesselId = vesselId;
            _isViewMode = isViewMode;
            CurrentUserDetails = currentUserDetails;
            RaiseExternalChanges = raiseCommandChanges;
            // Columns must exist before rows are added, because SetAdditionalColumnsData below
            // hands them to each loaded row.
            InitialiseGridStructure();
            if (posCharterHistories != null && posCharterHistories.Any())
            {
                AddRange(posCharterHistories.Select(obj => new PosCharterHistoryViewModel(obj, NavigationContext, false)));
                // Rows without an HchId have not been saved yet, so they are shown under the
                // current user's display name.
                this.Where(obj => string.IsNullOrWhiteSpace(obj.HchId)).ToList().ForEach(obj => obj.UserDisplayName = CurrentUserDetails?.UserDisplayName);
                int count = 0;
                // Indexes are 1-based in load order, so three loaded rows get Index 1, 2 and 3,
                // deleted rows included.
                this.ToList().ForEach(obj =>
                {
                    obj.Index = ++count;
                    obj.PropertyChanged += OnPropertyChanged;
                    obj.OnValuesChanged = OnValuesChanged;
                    obj.GetCharterDeliveryDate += OnGetCharterDeliveryDate;
                    obj.CheckHchOrderUpdatedDateForDuplicate += OnCheckHchOrderUpdatedDateForDuplicate;
                });
                // Runs only when rows were loaded; Create attaches columns to rows added later.
                SetAdditionalColumnsData();
            }
            UpdateActualItemsCount();
            // When editing an existing charter (ChtId set), the load itself must not leave the
            // page or any row or consumption entry marked dirty.
            if (!_isViewMode)
            {
                if (!string.IsNullOrWhiteSpace(ChtId))
                {
                    NavigationContext?.ClearIsDirty();
                    ClearAllIsDirty();
                }
            }
        }
        /// <summary>
        /// Parameterless constructor for the designer: it adds two sample rows only in design mode
        /// and otherwise leaves the collection empty.
        /// </summary>
        public CharterHistoryCollectionViewModel() : base(DefaultNavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                Add(new PosCharterHistoryViewModel(new PosCharterHistory
                {
                    HchId = "PLA00001",
                    ChtId = "POS00001",
                    PlkId = PosType.ActualDepartureFromDeliveryPort.GetKeyValue(),
                    HchFo = 20.0m,
                    HchOrderUpdatedDate = DateTime.Now,
                }, NavigationContext));
                Add(new PosCharterHistoryViewModel(new PosCharterHistory
                {
                    HchId = "PLA00001",
                    ChtId = "POS00001",
                    PlkId = PosType.ActualArrivalAtRedeliveryPort.GetKeyValue(),
                    HchLng = 20.0m,
                    HchOrderUpdatedDate = DateTime.Now.AddHours(4)
                }, NavigationContext));
            }
        }

        /// <summary>
        /// Nothing is reloaded; rows come only from the constructor and from Create.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult<object>(null);
        }
        /// <summary>
        /// A non-passenger row must pass its own Validate, while a passenger row only needs at
        /// least one value filled in. The duplicate check runs only after that passes.
        /// </summary>
        protected override bool ValidateItem(PosCharterHistoryViewModel item, IDictionary<string, object> oldValues)
        {
            bool isValidate = true;
            if (!_isPassengerVessel)
            {
                isValidate = item != null && item.Validate();
            }
            else
            {
                isValidate = item.CheckAnyValueFilled();
            }

            bool isAlreadyExistSameDate = false;
            if (isValidate)
            {
                var isToDateEmpty = !item.HchOrderUpdatedToDate.HasValue;
                // With no to-date, a row clashes only with other rows that also lack a to-date and
                // share PlkId and from-date; with a to-date, PlkId, from-date and to-date must all
                // match. Deleted rows are not compared.
                isAlreadyExistSameDate = isToDateEmpty ? this.Where(obj => !Equals(obj, item) && !obj.HchDeleted && !obj.HchOrderUpdatedToDate.HasValue).Any(obj => (string.Equals(obj.PlkId, item.PlkId)) && (obj.HchOrderUpdatedDate == item.HchOrderUpdatedDate)) : this.Where(obj => !Equals(obj, item) && !obj.HchDeleted).Any(obj => (string.Equals(obj.PlkId, item.PlkId)) && (obj.HchOrderUpdatedDate == item.HchOrderUpdatedDate) && (obj.HchOrderUpdatedToDate == item.HchOrderUpdatedToDate));
                // Example: two live rows with the same PlkId, the same from-date and no to-date
                // clash; give one of them a to-date and they no longer clash, because a row
                // without a to-date is only compared with other rows without one.
                if (isAlreadyExistSameDate)
                {
                    if (isToDateEmpty && item.HchOrderUpdatedDate.HasValue)
                        VMService.DialogService.AlertOnUI(MessageType.Warning, $"Order for same dated {item.HchOrderUpdatedDate.Value.ToString(Constants.ApplicationLongDateTimeFormat)} is already exist");
                    else if (!isToDateEmpty && item.HchOrderUpdatedDate.HasValue)
                        VMService.DialogService.AlertOnUI(MessageType.Warning, $"Order for same dated from {item.HchOrderUpdatedDate.Value.ToString(Constants.ApplicationLongDateTimeFormat)} to {item.HchOrderUpdatedToDate.Value.ToString(Constants.ApplicationLongDateTimeFormat)} is already exist");
                }
            }
            // A duplicate rejects the item even though it passed its own validation; the warning
            // shown above is the only feedback.
            return isValidate && !isAlreadyExistSameDate;
        }

        /// <summary>
        /// The new row's Index follows the live rows: with four rows of which one is deleted, it
        /// gets 3 + 1 = 4. It is wired the same way as loaded rows and also gets the column set.
        /// </summary>
        public override object Create()
        {
            var model = new PosCharterHistoryViewModel(NavigationContext, false)
            {
                Index = this.Where(obj => !obj.HchDeleted).Count() + 1,
                ChtId = this.ChtId,
                UserDisplayName = CurrentUserDetails?.UserDisplayName
            };
            model.PropertyChanged += OnPropertyChanged;
            model.OnValuesChanged = OnValuesChanged;
            model.SetColumns(AdditionalColumns);
            model.GetCharterDeliveryDate += OnGetCharterDeliveryDate;
            model.CheckHchOrderUpdatedDateForDuplicate += OnCheckHchOrderUpdatedDateForDuplicate;
            // Becoming SelectedItem matters because OnValuesChanged writes cell edits into
            // whatever row is selected.
            SelectedItem = model;
            return model;
        }

        /// <summary>
        /// A row that is not in the collection, such as a created row that was never committed, is
        /// cleaned up; a row already in the collection is left as it is.
        /// </summary>
        protected override void Cancel(PosCharterHistoryViewModel item, IDictionary<string, object> oldValues)
        {
            if (item != null && !Contains(item))
            {
                item.Cleanup();
            }
        }
        /// <summary>
        /// Recounting here keeps ActualItemsCount right after a new row has been committed.
        /// </summary>
        protected override void UpdateItem(PosCharterHistoryViewModel item)
        {
            UpdateActualItemsCount();
        }
        /// <summary>
        /// Soft delete: the row stays in the collection with HchDeleted set so that the save
        /// queries can still send it.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                SelectedItem.HchDeleted = true;
                SelectedItem = null;
                UpdateActualItemsCount();
            }

            // Raised even when no row was selected.
            RaiseExternalChanges?.Invoke();
        }
        private DateTime? OnGetCharterDeliveryDate()
        {
            return CharterDeliveryDate;
        }

        /// <summary>
        /// Unlike ValidateItem, this check also looks at deleted rows and ignores the to-date; it
        /// matches on PlkId and from-date only.
        /// </summary>
        private bool OnCheckHchOrderUpdatedDateForDuplicate(PosCharterHistoryViewModel arg)
        {
            return this.Where(obj => !Equals(obj, arg))
                .Any(obj => (string.Equals(obj.PlkId, arg.PlkId)) && (obj.HchOrderUpdatedDate == arg.HchOrderUpdatedDate));
        }

        private bool OnCheckHchOrderUpdatedToDateForDuplicate(PosCharterHistoryViewModel arg)
        {
            return this.Where(obj => !Equals(obj, arg))
                .Any(obj => (string.Equals(obj.PlkId, arg.PlkId)) && (obj.HchOrderUpdatedToDate == arg.HchOrderUpdatedToDate));
        }

        /// <summary>
        /// Forwarded before RaiseExternalChanges, so listeners to this collection see the change
        /// before the owner refreshes.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, e);
            RaiseExternalChanges?.Invoke();
        }

        /// <summary>
        /// Returns null rather than an empty list when nothing needs saving.
        /// </summary>
        public List<PosCharterHistory> GetCollectionToSave()
        {
            // Dirty rows are included even when deleted, so deletions of saved rows go out; new
            // rows without an HchId are included only while not deleted.
            var saveValue = this.Where(obj => obj.IsDirty || ((string.IsNullOrWhiteSpace(obj.HchId) && !obj.HchDeleted))).Select(obj => obj.Entity).ToList();
            return saveValue != null && saveValue.Any() ? saveValue : null;
        }

        /// <summary>
        /// Consumption entries are cleared along with their row, because OnValuesChanged marks them
        /// dirty separately.
        /// </summary>
        public void ClearAllIsDirty()
        {
            foreach (var item in this)
            {
                if (item != null)
                {
                    if (item.FuelConsumptionList != null)
                        item.FuelConsumptionList.ForEach(x => x.ClearIsDirty());
                    item.ClearIsDirty();
                }
            }
        }
        /// <summary>
        /// Deleted rows are excluded, so deleting one of three rows drops the count from 3 to 2.
        /// </summary>
        private void UpdateActualItemsCount()
        {
            ActualItemsCount = this.Where(obj => !obj.HchDeleted).Count();
        }

        /// <summary>
        /// Only decimal, double and float are converted; null and any other type, such as a boxed
        /// int 5 or a string, give 0m. A double 2.5 gives 2.5m.
        /// </summary>
        protected decimal? GetFloatValue(object source)
        {
            if (source == null) return 0m;

            return source is decimal || source is double || source is float ?
                      Convert.ToDecimal(source) : 0m;
        }

        /// <summary>
        /// Runs in two passes: every row gets the column set first, then each row fills its cell
        /// values and is cleared. Clearing after the fill means the loaded values do not count as
        /// user edits.
        /// </summary>
        private void SetAdditionalColumnsData()
        {
            if (this != null && this.Any() && AdditionalColumns != null && this.AdditionalColumns.Any())
            {
                foreach (var obj in this)
                {
                    obj.SetColumns(AdditionalColumns);
                }
                foreach (var obj in this)
                {
                    obj.SetValuesForColumns();
                    obj.ClearIsDirty();
                }
            }
        }

        /// <summary>
        /// Runs once from the loading constructor, before any rows exist.
        /// </summary>
        private void InitialiseGridStructure()
        {
            InitialiseAdditionalColumns();
            AddAdditionalColumns();
        }
        private void InitialiseAdditionalColumns()
        {
            if (_additionalColumns == null)
                AdditionalColumns = new SpecialisedObservableCollection<BunkeringFuelAdditionalColumn>(NavigationContext);
        }

        /// <summary>
        /// Each fuel type becomes one read-only-in-view-mode column whose Identifier and PlkId are
        /// the fuel type's PlkId and whose header is its description, or empty when there is none.
        /// </summary>
        private void AddAdditionalColumns()
        {
            // With no fuel types the method returns here, so the Fixed column is not added either
            // and IsColumnLoaded stays false.
            if (_fuelTypes == null || !_fuelTypes.Any())
                return;
            foreach (var fuelTypeColumn in _fuelTypes)
            {
                var addCol = new BunkeringFuelAdditionalColumn(NavigationContext)
                {
                    VesselId = fuelTypeColumn.VesselId,
                    Identifier = fuelTypeColumn.PlkId,
                    PlkId = fuelTypeColumn.PlkId,
                    PlkDescription = fuelTypeColumn.PlkDescription,
                    PlkName = fuelTypeColumn.PlkName,
                    Header = !string.IsNullOrWhiteSpace(fuelTypeColumn.PlkDescription) ? fuelTypeColumn.PlkDescription : string.Empty,
                    ContentTemplate = "BunkeringFuelAdditionalColumnCellValueTemplate",
                    HeaderGroupName = "ConsumptionGroup",
                    HeaderGroupText = "CONSUMPTION (mt)",
                    HeaderGroupNameWrapping = TextWrapping.Wrap,
                    HeaderStyle = "ConsumptionHeaderStyle",
                    ContentEditTemplate = "BunkeringFuelAdditionalColumnEditCellTemplate",
                    MaxWidth = 80,
                    MinWidth = 60,
                    IsReadOnly = _isViewMode,
                };
                AdditionalColumns.Add(addCol);
            }
            // The Fixed column always comes last and uses this collection's vessel id, not a fuel
            // type's.
            if (AdditionalColumns != null)
            {
                //Fixed Fuel column
                var fixedFuelType = new BunkeringFuelAdditionalColumn(NavigationContext)
                {
                    VesselId = this._vesselId,
                    PlkId = FuelType.Fixed.GetKeyValue(),
                    PlkDescription = FuelType.Fixed.GetDescription(),
                    PlkName = FuelType.Fixed.GetDescription(),
                    Header = FuelType.Fixed.GetDescription(),
                    ContentTemplate = "BunkeringFuelAdditionalColumnCellValueTemplate",
                    HeaderGroupName = "ConsumptionGroup",
                    HeaderGroupText = "CONSUMPTION (mt)",
                    HeaderGroupNameWrapping = TextWrapping.Wrap,
                    HeaderStyle = "ConsumptionHeaderStyle",
                    ContentEditTemplate = "BunkeringFuelAdditionalColumnEditCellTemplate",
                    MaxWidth = 80,
                    MinWidth = 60,
                    IsReadOnly = _isViewMode,
                };
                AdditionalColumns.Add(fixedFuelType);
                // Set only after every column, including Fixed, has been added.
                IsColumnLoaded = true;
            }
        }

        /// <summary>
        /// Applies an edited cell to SelectedItem, not to the row the cell belongs to, so the
        /// edited row must be the selected one. The change is raised even when no row is selected
        /// or the cell has no PlkId.
        /// </summary>
        private void OnValuesChanged(BunkeringFuelAdditionalColumn cell)
        {
            if (cell == null)
            {
                return;
            }

            if (SelectedItem != null && cell != null && !string.IsNullOrWhiteSpace(cell.PlkId))
            {
                if (SelectedItem.FuelConsumptionList == null)
                {
                    SelectedItem.FuelConsumptionList = new List<CharterConsumptionHistoryViewModel>();
                }
                if (SelectedItem.FuelConsumptionList != null)
                {
                    // Only an entry with a value counts as existing. If the entry for this fuel
                    // type has a null HccValue, a second entry for the same fuel type is appended
                    // in the else branch.
                    if (SelectedItem.FuelConsumptionList.Any(x => x.PlkIdFuelType == cell.PlkId && x.HccValue.HasValue))
                    {
                        var singlePlkId = SelectedItem.FuelConsumptionList.Where(x => x.PlkIdFuelType == cell.PlkId && x.HccValue.HasValue).FirstOrDefault();
                        if (singlePlkId != null)
                        {
                            // Marked dirty before the value is written, so the update is picked up
                            // even when the entry was just cleared.
                            singlePlkId.AddIsDirty();
                            singlePlkId.HccValue = GetFloatValue(cell.CellValue);
                        }
                    }
                    else
                    {
                        // New entries take the row's current HchId, which is empty for a row that
                        // has not been saved yet.
                        CharterConsumptionHistoryViewModel fuelTypeConsumption = new CharterConsumptionHistoryViewModel(NavigationContext, true)
                        {
                            VesId = cell.VesselId,
                            HccValue = GetFloatValue(cell.CellValue),
                            PlkIdFuelType = cell.PlkId,
                            FuelTypeDescription = cell.PlkDescription,
                            HchId = SelectedItem.HchId
                        };
                        (SelectedItem.FuelConsumptionList).Add(fuelTypeConsumption);
                    }
                }
            }
            // Local command state is refreshed before the owner is told.
            RaiseCommandChanges();
            RaiseExternalChanges.Invoke();
        }

        /// <summary>
        /// Prepares every live row's entity before returning the list; this method changes the
        /// entities as well as collecting them.
        /// </summary>
        public List<PosCharterHistory> GetVoyageOrderCollectionToSave()
        {
            if (this.Where(obj => !obj.HchDeleted).Any())
            {
                this.Where(obj => !obj.HchDeleted).ToList()
                    .ForEach(x =>
                    {
                    if (x.Entity != null)
                    {
                        // An entity with no consumption details gets them built from the row's
                        // columns; only cells with a non-null CellValue produce an entry.
                        if ((x.Entity.FuelConsumptionDetails == null || !x.Entity.FuelConsumptionDetails.Any()))
                        {
                            List<CharterConsumptionHistory> fuels = new List<CharterConsumptionHistory>();
                            if (x.Columns.Count > 0)
                            {
                                foreach (var fuelTypeColumn in x.Columns)
                                {
                                    if (fuelTypeColumn.CellValue != null)
                                    {
                                        CharterConsumptionHistory col = new CharterConsumptionHistory
                                        {
                                            VesId = fuelTypeColumn.VesselId,
                                            HccValue = GetFloatValue(fuelTypeColumn.CellValue),
                                            PlkIdFuelType = fuelTypeColumn.PlkId,
                                            FuelTypeDescription = fuelTypeColumn.PlkDescription,
                                        };
                                        fuels.Add(col);
                                    }
                                }
                            }
                            // The flat fuel fields are filled first from the built list, and the
                            // same list then becomes FuelConsumptionDetails.
                            x.Entity = SetConsumptionForCharterHistory(fuels, x.Entity);
                            x.Entity.FuelConsumptionDetails = fuels;
                        }
                        else if ((x.Entity.FuelConsumptionDetails != null && x.Entity.FuelConsumptionDetails.Any()))
                        {
                            // When the counts already match, nothing is changed. Otherwise fuel
                            // types in the list but missing from the entity's details are
                            // appended.
                            if (x.Entity.FuelConsumptionDetails.Count != x.FuelConsumptionList.Count)
                            {
                                foreach (var fueltype in x.FuelConsumptionList)
                                {
                                    if (!x.Entity.FuelConsumptionDetails.Any(y => y.PlkIdFuelType == fueltype.PlkIdFuelType))
                                    {
                                        var fueltypefixed = new CharterConsumptionHistory
                                        {
                                            PlkIdFuelType = fueltype.PlkIdFuelType,
                                            VesId = fueltype.VesId,
                                            HccValue = fueltype.HccValue,
                                            FuelTypeDescription = fueltype.FuelTypeDescription,
                                            HchId = fueltype.HchId

                                        };
                                        x.Entity.FuelConsumptionDetails.Add(fueltypefixed);
                                    }
                                    // Runs for every list entry, not only for the appended ones,
                                    // so every fuel type in the row's list overwrites its matching
                                    // flat field.
                                    x.Entity = SetConsumptionForCharterHistoryEntity(fueltype.Entity, x.Entity);
                                }
                            }
                        }
                    }
                });
            }
            // Keeps saved rows even when deleted, so the delete flag is sent, and keeps unsaved
            // rows only while not deleted. Returns null when nothing remains.
            var saveValue = this.Where(obj => !string.IsNullOrWhiteSpace(obj.HchId) || (!obj.HchDeleted)).Select(obj => obj.Entity).ToList();
            return saveValue != null && saveValue.Any() ? saveValue : null;
        }

        /// <summary>
        /// Copies one consumption value into the flat entity field for its fuel type; the Fixed
        /// column's value goes to HchCargoBoilOff. An unknown fuel type or a null entry leaves the
        /// entity unchanged. It returns the same entity it was given.
        /// </summary>
        private PosCharterHistory SetConsumptionForCharterHistoryEntity(CharterConsumptionHistory obj, PosCharterHistory entity)
        {
            if (obj != null)
            {
                if (obj.PlkIdFuelType == FuelType.FO.GetKeyValue())
                {
                    entity.HchFo = obj.HccValue;
                }
                else if (obj.PlkIdFuelType == FuelType.HSFO.GetKeyValue())
                {
                    entity.HchDo = obj.HccValue;
                }
                else if (obj.PlkIdFuelType == FuelType.MGO.GetKeyValue())
                {
                    entity.HchGo = obj.HccValue;
                }
                else if (obj.PlkIdFuelType == FuelType.VLSFO.GetKeyValue())
                {
                    entity.HchLsfo = obj.HccValue;
                }
                else if (obj.PlkIdFuelType == FuelType.LNG.GetKeyValue())
                {
                    entity.HchLng = obj.HccValue;
                }
                else if (obj.PlkIdFuelType == FuelType.Fixed.GetKeyValue())
                {
                    entity.HchCargoBoilOff = obj.HccValue;

                }
            }

            return entity;
        }
        /// <summary>
        /// Applies the same fuel-type-to-field mapping as SetConsumptionForCharterHistoryEntity to
        /// each entry in turn, so a later entry for the same fuel type overwrites an earlier one. A
        /// null or empty list, or a null entity, changes nothing.
        /// </summary>
        private PosCharterHistory SetConsumptionForCharterHistory(List<CharterConsumptionHistory> fuels,PosCharterHistory entity)
        {
            if (fuels != null && fuels.Any() && entity != null)
            {
                foreach (var obj in fuels)
                {
                    if (obj!=null)
                    {
                        if (obj.PlkIdFuelType == FuelType.FO.GetKeyValue())
                        {
                            entity.HchFo = obj.HccValue;
                        }
                        else if (obj.PlkIdFuelType == FuelType.HSFO.GetKeyValue())
                        {
                            entity.HchDo = obj.HccValue;
                        }
                        else if (obj.PlkIdFuelType == FuelType.MGO.GetKeyValue())
                        {
                            entity.HchGo = obj.HccValue;
                        }
                        else if (obj.PlkIdFuelType == FuelType.VLSFO.GetKeyValue())
                        {
                            entity.HchLsfo = obj.HccValue;
                        }
                        else if (obj.PlkIdFuelType == FuelType.LNG.GetKeyValue())
                        {
                            entity.HchLng = obj.HccValue;
                        }
                        else if (obj.PlkIdFuelType == FuelType.Fixed.GetKeyValue())
                        {
                            entity.HchCargoBoilOff = obj.HccValue;
                            
                        }
                    }
                }
            }
            return entity;
        }

        /// <summary>
        /// Detaches all subscribers of this collection's own events and cleans the column set
        /// before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (PropertyChanged != null)
            {
                foreach (PropertyChangedEventHandler handler in PropertyChanged.GetInvocationList())
                {
                    PropertyChanged -= handler;
                }
                PropertyChanged = null;
            }
            // The owner's delivery-date provider is dropped too, so CharterDeliveryDate returns
            // null after cleanup.
            if (GetCharterDeliveryDate != null)
            {
                foreach (Func<DateTime?> handler in GetCharterDeliveryDate.GetInvocationList())
                {
                    GetCharterDeliveryDate -= handler;
                }
                GetCharterDeliveryDate = null;
            }
            // The columns are shared with every row through SetColumns, so rows still holding them
            // see a cleaned collection after this.
            if (AdditionalColumns != null)
            {
                AdditionalColumns.Cleanup();
                AdditionalColumns = null;
            }
            _fuelTypes = null;
            base.Cleanup();
        }
    }
}
