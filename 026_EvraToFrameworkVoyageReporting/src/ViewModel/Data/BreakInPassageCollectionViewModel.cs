/*
 * Holds the editable list of sea-passage breaks for one report, together with the fuel consumption
 * columns shown beside them. The constructor wraps each stored SeaPassageBreak in a
 * SeaPassageBreakViewModel and takes its display texts from the passed lookups. It builds the
 * columns from the given fuel types and from any fuel found in the loaded data. The constructor
 * does not wire item events: SetActionsEvents hooks them for loaded items and Create hooks them
 * for new ones, and the handlers re-raise them as collection-level events. Deletion is soft, with
 * IsDeleted set, ActualItemsCount counting the rest and GetCollectionToSave choosing what goes
 * back, while Cleanup unhooks what these steps attached.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    /// <summary>
    /// Overrides ValidateItem, Create, UpdateItem and Cancel of BaseEditableCollection, adding
    /// stoppage overlap and duration checks plus the handling of the consumption columns.
    /// </summary>
    public class BreakInPassageCollectionViewModel : BaseEditableCollection<SeaPassageBreakViewModel>
    {
        #region Variables

        /// <summary>
        /// Fuel types given to the constructor; each one becomes one consumption column in
        /// AddAdditionalColumns. Cleanup sets it to null.
        /// </summary>
        private List<PortEventAttributeDetail> _fuelTypes;
        /// <summary>
        /// Copied onto every column built in this class, so the consumption cells follow the
        /// read-only mode of the collection.
        /// </summary>
        private bool _isReadOnly;
        /// <summary>
        /// Number of items whose IsDeleted is not true; UpdateActualItemsCount keeps it current
        /// after loading, after removal and on each item update.
        /// </summary>
        private int _actualItemsCount;
        private List<PosActivityType> _reasons;
        /// <summary>
        /// Consumption columns keyed by fuel type id in PlkId. SetOldDataForNotApplicableFuels adds
        /// extra columns for fuels that appear only in saved data.
        /// </summary>
        private SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> _additionalColumns;
        /// <summary>
        /// Set once the loaded breaks and their columns are in place; it stays false when the
        /// constructor receives no breaks.
        /// </summary>
        private bool _isColumnLoaded;

        #endregion

        #region Properties
        public string PosId { get; set; }
        public string VesId { get; set; }
        /// <summary>
        /// Used as both From and PrevReportDate of each new break made by Create.
        /// </summary>
        public DateTime? PreviousReportDate { get; set; }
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
        /// <summary>
        /// Activity types used to find the reason text of each loaded break by its PlaId.
        /// </summary>
        public List<PosActivityType> Reasons
        {
            get
            {
                return _reasons;
            }
            set
            {
                Set(() => Reasons, ref _reasons, value);
            }
        }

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

        public bool IsColumnLoaded
        {
            get
            {
                return _isColumnLoaded;
            }
            set
            {
                Set(() => IsColumnLoaded, ref _isColumnLoaded, value);
            }
        }

        #endregion

        #region Commands

        private RelayCommand _removeCommand;
        /// <summary>
        /// Created lazily on first access; it can execute only while an item is selected.
        /// </summary>
        public RelayCommand RemoveCommand
        {
            get
            {
                return _removeCommand ?? (_removeCommand = new RelayCommand(RemoveBreak, CanRemoveBreak));
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Collection-level events re-raised from the item events by the handlers further down. The
        /// sender is this collection, except for IsDeletedChanged, which passes the item on.
        /// </summary>
        public event EventHandler BreakTypeChanged;
        public event EventHandler BreakTimeChanged;
        public event EventHandler BreakDistanceChanged;
        public event EventHandler IsOutOfServiceChanged;
        public event EventHandler IsDeletedChanged;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Supplies CurrentNoonDate for each break made by Create and is read at the moment of
        /// creation; when unset, the date is null.
        /// </summary>
        public Func<DateTime?> GetCurrentDate;
        /// <summary>
        /// Its delegate value at that moment is combined into each item in Create and
        /// SetActionsEvents, so items call it directly. Assign it before those calls, because a
        /// later assignment does not reach items that are already wired.
        /// </summary>
        public Action<BunkeringFuelAdditionalColumn> OnFuelValuesChanged;
        #endregion

        #region Constructors

        /// <summary>
        /// The lookups only supply display texts: each break keeps its ids and gets new
        /// PosActivityType and Lookup objects that carry just a Description. Items are added
        /// without event handlers, so call SetActionsEvents afterwards for their edits to be
        /// forwarded.
        /// </summary>
        public BreakInPassageCollectionViewModel(List<SeaPassageBreak> seaPassageBreaks, List<Lookup> attributeTypes, DateTime? previousReportDate, DateTime? currentNoonDate, List<PosActivityType> reasons, List<PortEventAttributeDetail> fuels, bool isReadOnly, INavigationContext context)
            : base(context)
        {
            Reasons = reasons;
            PreviousReportDate = previousReportDate;
            _fuelTypes = fuels;
            _isReadOnly = isReadOnly;

            // AdditionalColumns is still null at this point, so the columns are always built here,
            // before the loaded data is checked against them.
            if (AdditionalColumns == null || !AdditionalColumns.Any())
            {
                AddAdditionalColumns();
            }

            // With no breaks, the column top-up, the read-only trimming and the counting are all
            // skipped, and IsColumnLoaded stays false.
            if (seaPassageBreaks != null && seaPassageBreaks.Any())
            {
                // Reason text comes from ActivityTypeName when it is present, otherwise from the
                // Reasons entry whose Id equals PlaId, otherwise null. Break types and off-hire
                // types match Identifier against PlkIdBreakInPassageType and PlkIdOffHireType.
                AddRange(seaPassageBreaks.Select(obj => new SeaPassageBreakViewModel(obj, NavigationContext)
                {
                    CurrentNoonDate = currentNoonDate,
                    SelectedReason = new PosActivityType()
                    {
                        Description = !string.IsNullOrWhiteSpace(obj.ActivityTypeName) ? obj.ActivityTypeName :
                        Reasons?.Any(lookup => Equals(lookup.Id, obj.PlaId)) == true ? Reasons.First(lookup => Equals(lookup.Id, obj.PlaId)).Description : null
                    },
                    SelectedBreakType = new Lookup()
                    {
                        Description = attributeTypes?.Any(lookup => Equals(lookup.Identifier, obj.PlkIdBreakInPassageType)) == true ? attributeTypes.First(lookup => Equals(lookup.Identifier, obj.PlkIdBreakInPassageType)).Description : null
                    },
                    SelectedOffHireType = new Lookup()
                    {
                        Description = attributeTypes?.Any(lookup => Equals(lookup.Identifier, obj.PlkIdOffHireType)) == true ? attributeTypes.First(lookup => Equals(lookup.Identifier, obj.PlkIdOffHireType)).Description : null
                    },
                    BreakTimeD = GetBreakTime(obj.SpbOutServ)
                }));
                // Runs after AddRange because it reads FuelConsumptionsAttribute of the loaded
                // items to add columns for fuels outside _fuelTypes.
                SetOldDataForNotApplicableFuels();
                IsColumnLoaded = true;

                if (_isReadOnly)
                {
                    RemoveZeroConsumptionColumns();
                }

                UpdateActualItemsCount();
                BreakTimeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Packs the stored out-of-service text as hours plus minutes/100, not as decimal hours:
        /// "05:30" gives 5 + 30 × 0.01 = 5.30, while text without a colon, such as "5.5", is
        /// converted as it stands. Exactly two characters after the colon are read, so "5:3" makes
        /// Substring throw. Blank text gives null.
        /// </summary>
        private decimal? GetBreakTime(string spbOutServ)
        {
            return string.IsNullOrWhiteSpace(spbOutServ) ? new decimal?() : spbOutServ.Contains(":") ? (decimal)(Convert.ToInt32(spbOutServ.Substring(0, spbOutServ.IndexOf(":"))) + Convert.ToInt32(spbOutServ.Substring(spbOutServ.IndexOf(":") + 1, 2)) * 0.01) : Convert.ToDecimal(spbOutServ);
        }

        /// <summary>
        /// Design-time constructor; it adds its two sample breaks only when IsInDesignMode is true.
        /// </summary>
        public BreakInPassageCollectionViewModel()
            : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                Add(new SeaPassageBreakViewModel(new SeaPassageBreak() { PlaId = "PLA00001", PosId = "POS00001", VesId = "VES00001", Comments = "Comments", Fo = 3423.234f, From = DateTime.Now, To = DateTime.Now.AddHours(5), OutDistance = 422f, IsOutOfService = null, SpbOutServ = "05:00" }, NavigationContext));
                Add(new SeaPassageBreakViewModel(new SeaPassageBreak() { PlaId = "PLA00001", PosId = "POS00001", VesId = "VES00001", Fo = 3423.234f, From = DateTime.Now, To = DateTime.Now.AddHours(5), OutDistance = 422f, IsOutOfService = null, SpbOutServ = "05:00" }, NavigationContext));
            }
        }


        #endregion

        #region Methods        


        #region Common Methods
        /// <summary>
        /// No items need refreshing; returns a completed task
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult<object>(null);
        }
        /// <summary>
        /// Validates the item
        /// </summary>
        /// <param name="item">The item which needs to be validated</param>
        /// <param name="oldValues">The old values dictionary</param>
        /// <returns>Returns if the item is valid or not</returns>
        protected override bool ValidateItem(SeaPassageBreakViewModel item, IDictionary<string, object> oldValues)
        {
            // Deleted items skip every check and count as valid.
            if (item != null && (item.IsDeleted == null || item.IsDeleted == false))
            {
                // Only a Stoppage break with both From and To is checked, and only against other
                // live Stoppage breaks. Ranges clash when an end of one lies strictly inside the
                // other or when they share a start or an end: 10:00–14:00 against 12:00–16:00 is a
                // duplicate, but 10:00–12:00 against 12:00–14:00 is not. Only the IsDuplicate of
                // the validated item is updated.
                if (Items != null && Items.Any() && item.From != null && item.To != null && !string.IsNullOrWhiteSpace(item.PlkIdBreakInPassageType) && item.PlkIdBreakInPassageType == EnumsHelper.GetKeyValue(BreakInPassageType.Stoppage))
                {
                    item.IsDuplicate = Items.Any(x => x != item && x.PlkIdBreakInPassageType == EnumsHelper.GetKeyValue(BreakInPassageType.Stoppage) && (x.IsDeleted == null || x.IsDeleted == false) && (((item.From > x.From && item.From < x.To) || (item.To > x.From && item.To < x.To) || (x.From > item.From && x.From < item.To) || (x.To > item.From && x.To < item.To) || (x.From == item.From || x.To == item.To))));
                }
                else
                {
                    item.IsDuplicate = false;
                }

                if (!string.IsNullOrWhiteSpace(item.PlkIdBreakInPassageType) && item.PlkIdBreakInPassageType == EnumsHelper.GetKeyValue(BreakInPassageType.Stoppage))
                {
                    // For a Stoppage, the limit applies to the sum of the BreakTime of all live
                    // Stoppage breaks. If two others last 3h and 2h and this one lasts 2h, a
                    // BusinessTime of 6h gives 6 < 7, so IsStoppageExceeded is set. A missing
                    // BusinessTime never counts as exceeded.
                    var stoppageTime = new TimeSpan();
                    foreach (SeaPassageBreakViewModel obj in Items.Where(x => x != item && x.PlkIdBreakInPassageType == EnumsHelper.GetKeyValue(BreakInPassageType.Stoppage) && (x.IsDeleted == null || x.IsDeleted == false)))
                    {
                        if (obj.BreakTime != null)
                        {
                            stoppageTime = stoppageTime + obj.BreakTime.Value;
                        }
                    }

                    if (item.BreakTime != null)
                    {
                        stoppageTime = stoppageTime + item.BreakTime.Value;
                    }

                    item.IsStoppageExceeded = item.BusinessTime != null ? item.BusinessTime.Value.TotalHours < stoppageTime.TotalHours : false;
                }
                else
                {
                    // Other break types compare only their own BreakTime with BusinessTime; if
                    // either is null, the flag is cleared.
                    item.IsStoppageExceeded = item.BusinessTime != null && item.BreakTime != null ? item.BusinessTime.Value.TotalHours < item.BreakTime.Value.TotalHours : false;
                }

                return item.Validate();
            }
            return true;
        }
        /// <summary>
        /// Creates an item
        /// </summary>
        public override object Create()
        {
            // A new break belongs to the PosId and VesId of the collection and starts at the
            // previous report date. Hooking its events here is what forwards its changes, just as
            // SetActionsEvents does for loaded items.
            SeaPassageBreakViewModel obj = new SeaPassageBreakViewModel(NavigationContext)
            {
                PosId = PosId,
                VesId = VesId,
                From = PreviousReportDate,
                PrevReportDate = PreviousReportDate,
                CurrentNoonDate = GetCurrentDate?.Invoke(),
            };
            obj.SetStartMarkDirty();
            obj.PropertyChanged += OnPropertyChanged;
            obj.IsOutOfServiceChanged += OnIsOutOfServiceChanged;
            obj.BreakTimeChanged += OnBreakTimeChanged;
            obj.BreakDistanceChanged += Obj_BreakDistanceChanged;
            obj.IsDeletedChanged += OnIsDeletedChanged;
            obj.BreakTypeChanged += Obj_BreakTypeChanged;
            obj.OnFuelValuesChanged += OnFuelValuesChanged;

            return obj;
        }
        /// <summary>
        /// Updates the count of items which are not deleted
        /// </summary>
        /// <param name="item">The item which has been updated</param>
        protected override void UpdateItem(SeaPassageBreakViewModel item)
        {
            // On update, only the live count is recomputed; the overlap and duration flags are
            // handled in ValidateItem.
            UpdateActualItemsCount();
        }
        /// <summary>
        /// Cancels the changes which are done to the given item
        /// </summary>
        /// <param name="item">The item which needs to be canclled</param>
        /// <param name="oldValues">The old values dictionary</param>
        protected override void Cancel(SeaPassageBreakViewModel item, IDictionary<string, object> oldValues)
        {
            // Calls Cleanup only for an item that the collection does not hold; a cancelled edit
            // of a held item leaves that item in place.
            if (item != null && !Contains(item))
            {
                item.Cleanup();
            }
        }

        /// <summary>
        /// The single Delete entry runs RemoveCommand, so it acts on SelectedItem and is disabled
        /// when nothing is selected.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>()
            {
                new MenuItem()
                {
                    Label = "Delete",
                    Command = RemoveCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16
                }
            };
        }

        protected override void RaiseCommandChanges()
        {
            // Re-queries CanRemoveBreak so that the command and the Delete entry follow the
            // current selection.
            _removeCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        #endregion


        /// <summary>
        /// Hooks the events of every current item and starts its dirty tracking, which the
        /// constructor does not do. Handlers are added, not replaced, so each further call
        /// subscribes every item again.
        /// </summary>
        public void SetActionsEvents()
        {
            this.ToList().ForEach(obj =>
            {
                obj.PropertyChanged += OnPropertyChanged;
                obj.IsOutOfServiceChanged += OnIsOutOfServiceChanged;
                obj.BreakTimeChanged += OnBreakTimeChanged;
                obj.BreakDistanceChanged += Obj_BreakDistanceChanged;
                obj.IsDeletedChanged += OnIsDeletedChanged;
                obj.BreakTypeChanged += Obj_BreakTypeChanged;
                obj.OnFuelValuesChanged += OnFuelValuesChanged;
                obj.SetStartMarkDirty();
            });
        }

        private void Obj_BreakTypeChanged(object sender, EventArgs eventOccurred)
        {
            BreakTypeChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Obj_BreakDistanceChanged(object sender, EventArgs occurred)
        {
            BreakDistanceChanged?.Invoke(this, EventArgs.Empty);
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Listeners receive this collection as sender and null args, so they cannot tell which
            // item or property changed.
            PropertyChanged?.Invoke(this, null);
        }

        private void OnIsDeletedChanged(object sender, EventArgs e)
        {
            // Unlike the other forwarders, this one passes the item itself as sender.
            IsDeletedChanged?.Invoke(sender, EventArgs.Empty);
        }

        private void OnIsOutOfServiceChanged(object sender, EventArgs e)
        {
            IsOutOfServiceChanged?.Invoke(this, EventArgs.Empty);
        }

        private void OnBreakTimeChanged(object sender, EventArgs e)
        {
            BreakTimeChanged?.Invoke(this, EventArgs.Empty);
        }

        private bool CanRemoveBreak()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Soft delete: the item stays in the list marked IsDeleted so that GetCollectionToSave can
        /// still return it. Selection moves to the first live item, or to null if none is left, and
        /// the count is recomputed.
        /// </summary>
        private void RemoveBreak()
        {
            if (CanRemoveBreak())
            {
                SelectedItem.IsDeleted = true;
                SelectedItem = this.FirstOrDefault(obj => !obj.IsDeleted.GetValueOrDefault());
                UpdateActualItemsCount();
            }
        }

        private void UpdateActualItemsCount()
        {
            // A null IsDeleted counts as live.
            ActualItemsCount = this.Count(obj => !obj.IsDeleted.GetValueOrDefault());
        }

        public List<SeaPassageBreak> GetCollectionToSave()
        {
            // Keeps every item with a non-blank SpbId, deleted or not, plus unsaved items that are
            // not deleted. A break that is created and deleted without an SpbId is dropped, and
            // null is returned instead of an empty list.
            var items = this.Where(obj => !string.IsNullOrWhiteSpace(obj.SpbId) || !obj.IsDeleted.GetValueOrDefault()).ToList();
            return items != null && items.Any() ? items.Select(x => x.Entity).ToList() : null;
        }

        public void ClearAllIsDirty()
        {
            this.ToList().ForEach(obj => obj.ClearIsDirty());
        }

        /// <summary>
        /// Adds one column per fuel type, then adds a Slip column if no column has the Slip key
        /// yet. With no fuel types the method returns before that step, so no Slip column is added.
        /// </summary>
        public void AddAdditionalColumns()
        {
            if (_additionalColumns == null)
            {
                AdditionalColumns = new SpecialisedObservableCollection<BunkeringFuelAdditionalColumn>(NavigationContext);
            }

            if (_fuelTypes == null || !_fuelTypes.Any())
            {
                return;
            }

            foreach (PortEventAttributeDetail obj in _fuelTypes)
            {
                var column = new BunkeringFuelAdditionalColumn(NavigationContext)
                {
                    VesselId = VesId,
                    PlkId = obj.RobTypeId,
                    Identifier = obj.RobTypeId,
                    PlkDescription = obj.FuelTypeName,
                    PlkName = obj.FuelTypeName,
                    Header = !string.IsNullOrWhiteSpace(obj.FuelTypeName) ? obj.FuelTypeName : string.Empty,
                    ContentEditTemplate = "BunkeringFuelAdditionalColumnEditCellTemplate",
                    ContentTemplate = "BunkeringFuelAdditionalColumnCellValueTemplate",
                    HeaderGroupName = "ConsumptionGroup",
                    HeaderGroupText = "CONSUMPTION (mt)",
                    HeaderGroupNameWrapping = System.Windows.TextWrapping.Wrap,
                    HeaderStyle = "ConsumptionHeaderStyle",
                    IsReadOnly = _isReadOnly,
                };
                AdditionalColumns.Add(column);
            }

            //check separately since the columns are not in our database, and these are calculated columns
            if (!AdditionalColumns.Any(x => x.PlkId == EnumsHelper.GetKeyValue(FuelType.Slip)))
            {
                BunkeringFuelAdditionalColumn column = new BunkeringFuelAdditionalColumn(NavigationContext)
                {
                    VesselId = VesId,
                    PlkId = EnumsHelper.GetKeyValue(FuelType.Slip),
                    Identifier = EnumsHelper.GetKeyValue(FuelType.Slip),
                    PlkDescription = EnumsHelper.GetDescription(FuelType.Slip),
                    PlkName = EnumsHelper.GetDescription(FuelType.Slip),
                    Header = !string.IsNullOrWhiteSpace(EnumsHelper.GetDescription(FuelType.Slip)) ? EnumsHelper.GetDescription(FuelType.Slip) : string.Empty,
                    ContentEditTemplate = "BunkeringFuelAdditionalColumnEditCellTemplate",
                    ContentTemplate = "BunkeringFuelAdditionalColumnCellValueTemplate",
                    HeaderGroupName = "ConsumptionGroup",
                    HeaderGroupText = "CONSUMPTION (mt)",
                    HeaderGroupNameWrapping = System.Windows.TextWrapping.Wrap,
                    HeaderStyle = "ConsumptionHeaderStyle",
                    IsReadOnly = _isReadOnly,
                };
                AdditionalColumns.Add(column);
            }
        }

        /// <summary>
        /// For each loaded consumption value above zero whose fuel type had no column at the start,
        /// adds one column per such fuel type so that the saved figures stay visible. For example,
        /// with columns for fuels A and B, one break holding 2 for C and another holding 1 for C
        /// yields a single new column for C.
        /// </summary>
        private void SetOldDataForNotApplicableFuels()
        {
            if (Items == null || !Items.Any())
            {
                return;
            }

            // Does no work unless some loaded item holds a positive consumption value.
            if (Items.Any(x => x.Entity != null && x.Entity.FuelConsumptionsAttribute != null && x.Entity.FuelConsumptionsAttribute.Any(f => f.SbaValue > 0)))
            {
                var fuelIds = AdditionalColumns.Select(x => x.PlkId).ToList();

                if (fuelIds == null || !fuelIds.Any())
                {
                    return;
                }

                var columnsToAdd = new List<BunkeringFuelAdditionalColumn>();

                //setting old data for not applicalbe fuels
                Items.Where(x => x.Entity != null && x.Entity.FuelConsumptionsAttribute != null && x.Entity.FuelConsumptionsAttribute.Any()).ToList().ForEach(breakin =>
                {
                    List<POSSeaBreakAttributeData> AttributeDatas = breakin.Entity.FuelConsumptionsAttribute.Where(attribute => attribute.SbaValue > 0 && !fuelIds.Contains(attribute.PlkIdFuelType)).ToList();

                    AttributeDatas.ForEach(attribute =>
                    {
                        //we need to add this to collection seperately, we cant add this in below condition check, because it will lead to 
                        //Collection was modified; enumeration operation may not execute, if we update the collection while looping it
                        if (!columnsToAdd.Select(a => a.PlkId).ToList().Contains(attribute.PlkIdFuelType))
                        {
                            // Header and name texts come from the description of the FuelType enum
                            // item that matches the stored fuel type key.
                            var column = new BunkeringFuelAdditionalColumn(NavigationContext)
                            {
                                VesselId = VesId,
                                PlkId = attribute.PlkIdFuelType,
                                Identifier = attribute.PlkIdFuelType,
                                PlkDescription = EnumsHelper.GetDescription((FuelType)Enum.Parse(typeof(FuelType), EnumsHelper.GetEnumItemFromKeyValue(typeof(FuelType), attribute.PlkIdFuelType))),
                                PlkName = EnumsHelper.GetDescription((FuelType)Enum.Parse(typeof(FuelType), EnumsHelper.GetEnumItemFromKeyValue(typeof(FuelType), attribute.PlkIdFuelType))),
                                Header = !string.IsNullOrWhiteSpace(EnumsHelper.GetDescription((FuelType)Enum.Parse(typeof(FuelType), EnumsHelper.GetEnumItemFromKeyValue(typeof(FuelType), attribute.PlkIdFuelType)))) ? EnumsHelper.GetDescription((FuelType)Enum.Parse(typeof(FuelType), EnumsHelper.GetEnumItemFromKeyValue(typeof(FuelType), attribute.PlkIdFuelType))) : string.Empty,
                                ContentEditTemplate = "BunkeringFuelAdditionalColumnEditCellTemplate",
                                ContentTemplate = "BunkeringFuelAdditionalColumnCellValueTemplate",
                                HeaderGroupName = "ConsumptionGroup",
                                HeaderGroupText = "CONSUMPTION (mt)",
                                HeaderGroupNameWrapping = System.Windows.TextWrapping.Wrap,
                                HeaderStyle = "ConsumptionHeaderStyle",
                                IsReadOnly = _isReadOnly,
                            };
                            columnsToAdd.Add(column);
                        }
                    });
                });

                // Columns are added in one step after both loops have finished enumerating.
                AdditionalColumns.AddRange(columnsToAdd);

            }
        }

        public IEnumerable<IGrouping<string, POSSeaBreakAttributeData>> GetFuelGroupedCellData()
        {
            List<POSSeaBreakAttributeData> Columns = new List<POSSeaBreakAttributeData>();
            IEnumerable<IGrouping<string, POSSeaBreakAttributeData>> FuelGroupedCellData = null;

            if (Columns != null && Columns.Any())
            {
                if (Columns != null && Columns.Any())
                {
                    FuelGroupedCellData = Columns.GroupBy(x => x.PlkIdFuelType);
                }
            }

            return FuelGroupedCellData;
        }

        private void RemoveZeroConsumptionColumns()
        {
            IEnumerable<IGrouping<string, POSSeaBreakAttributeData>> fuelGroupedCellData = GetFuelGroupedCellData();
            if (fuelGroupedCellData != null)
            {
                foreach (var item in fuelGroupedCellData)
                {
                    var sum = item.Sum(x => x.SbaValue.GetValueOrDefault());
                    if (sum <= 0)
                    {
                        AdditionalColumns.Remove(AdditionalColumns.FirstOrDefault(x => x.PlkId == item.Key));
                    }
                }
            }
        }

        #region Cleanup
        /// <summary>
        /// Called when the viewmodel is being cleared from the memory
        /// </summary>
        public override void Cleanup()
        {
            // Drops the command, empties the delegates and events that outside listeners hold,
            // unhooks the handlers of this collection from every item, then cleans the columns
            // before the base cleanup runs.
            _removeCommand = null;
            if (OnFuelValuesChanged != null)
            {
                OnFuelValuesChanged = null;
            }

            if (BreakTimeChanged != null)
            {
                foreach (System.Delegate d in BreakTimeChanged.GetInvocationList())
                {
                    BreakTimeChanged -= (EventHandler)d;
                }
                BreakTimeChanged = null;
            }
            if (IsOutOfServiceChanged != null)
            {
                foreach (System.Delegate d in IsOutOfServiceChanged.GetInvocationList())
                {
                    IsOutOfServiceChanged -= (EventHandler)d;
                }
                IsOutOfServiceChanged = null;
            }
            if (IsDeletedChanged != null)
            {
                foreach (System.Delegate d in IsDeletedChanged.GetInvocationList())
                {
                    IsDeletedChanged -= (EventHandler)d;
                }
                IsDeletedChanged = null;
            }

            if (GetCurrentDate != null)
            {
                foreach (System.Delegate invocation in GetCurrentDate.GetInvocationList())
                {
                    GetCurrentDate -= (Func<DateTime?>)invocation;
                }

                GetCurrentDate = null;
            }

            // Mirrors the subscriptions made in Create and SetActionsEvents, so items that outlive
            // the collection no longer call into it.
            this.ToList().ForEach(obj =>
            {
                obj.PropertyChanged -= OnPropertyChanged;
                obj.IsOutOfServiceChanged -= OnIsOutOfServiceChanged;
                obj.BreakTimeChanged -= OnBreakTimeChanged;
                obj.BreakDistanceChanged -= Obj_BreakDistanceChanged;
                obj.BreakTypeChanged -= Obj_BreakTypeChanged;
                obj.IsDeletedChanged -= OnIsDeletedChanged;
                obj.OnFuelValuesChanged -= OnFuelValuesChanged;
            });

            if (AdditionalColumns != null)
            {
                AdditionalColumns.Cleanup();
                AdditionalColumns = null;
            }
            _fuelTypes = null;
            base.Cleanup();
        }
        #endregion

        #endregion
    }
}
