/*
 * Wraps a PosCharterHistory row for an editable grid. Plain fields pass through to the entity with
 * the same pattern: check for a change, write, notify, then call AddConditionalIsDirty. Fuel
 * values live in a second structure: FuelConsumptionList wraps the entity's
 * FuelConsumptionDetails, SetColumns gives the row its own copies of the grid's fuel columns, and
 * SetValuesForColumns fills each copy from the matching consumption. SetColumns must run before
 * SetValuesForColumns, which only fills cells that already exist, and each cell receives
 * OnValuesChanged as it stands when either method runs. A further constructor converts the charter
 * cruise detail service's DTO into the entity.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A pos charter history, as its views show and edit it.
    /// </summary>
    public class PosCharterHistoryViewModel : BaseEntityWrapper<PosCharterHistory>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity, passing false as the base's third argument, where the
        /// empty-row constructor passes true.
        /// </summary>
        public PosCharterHistoryViewModel(PosCharterHistory entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty pos charter history; the caller fills it in.
        /// </summary>
        public PosCharterHistoryViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PosCharterHistory(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Takes the base's parameterless constructor, so no entity or navigation context is
        /// supplied here.
        /// </summary>
        public PosCharterHistoryViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PosCharterHistory.ChtId"/>
        /// </summary>
        public string ChtId
        {
            // Every getter in this class returns the type's default when Entity is null, and every
            // setter then drops the write.
            get { return Entity != null ? Entity.ChtId : default(string); }
            set
            {
                // String equality is ordinal and case-sensitive, so "c1" over "C1" counts as a
                // change.
                if (Entity != null && !Equals(Entity.ChtId, value))
                {
                    // The entity is written before the notification so that a listener reading
                    // ChtId sees the new value. AddConditionalIsDirty follows the notification.
                    Entity.ChtId = value;
                    RaisePropertyChanged(() => ChtId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.FuelConsumptionDetails"/>
        /// </summary>
        public List<CharterConsumptionHistory>? FuelConsumptionDetails
        {
            get { return Entity != null ? Entity.FuelConsumptionDetails : default(List<CharterConsumptionHistory>?); }
            set
            {
                // List equality is by reference: a new list with the same items counts as a
                // change, while editing the current list in place and assigning it again does not.
                if (Entity != null && !Equals(Entity.FuelConsumptionDetails, value))
                {
                    Entity.FuelConsumptionDetails = value;
                    RaisePropertyChanged(() => FuelConsumptionDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchAvgSpeed"/>
        /// </summary>
        public decimal? HchAvgSpeed
        {
            get { return Entity != null ? Entity.HchAvgSpeed : default(decimal?); }
            set
            {
                // Decimals compare by value, so 12.00 over 12.0 counts as unchanged, and the
                // entity keeps its old scale.
                if (Entity != null && !Equals(Entity.HchAvgSpeed, value))
                {
                    Entity.HchAvgSpeed = value;
                    RaisePropertyChanged(() => HchAvgSpeed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchCargoBoilOff"/>
        /// </summary>
        public decimal? HchCargoBoilOff
        {
            get { return Entity != null ? Entity.HchCargoBoilOff : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.HchCargoBoilOff, value))
                {
                    Entity.HchCargoBoilOff = value;
                    RaisePropertyChanged(() => HchCargoBoilOff);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchDeleted"/>
        /// </summary>
        public bool HchDeleted
        {
            // The property is non-nullable, so with no Entity this reads false, the same as a row
            // not marked deleted.
            get { return Entity != null ? Entity.HchDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.HchDeleted, value))
                {
                    Entity.HchDeleted = value;
                    RaisePropertyChanged(() => HchDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchDo"/>
        /// </summary>
        public decimal? HchDo
        {
            get { return Entity != null ? Entity.HchDo : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.HchDo, value))
                {
                    Entity.HchDo = value;
                    RaisePropertyChanged(() => HchDo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchFo"/>
        /// </summary>
        public decimal? HchFo
        {
            get { return Entity != null ? Entity.HchFo : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.HchFo, value))
                {
                    Entity.HchFo = value;
                    RaisePropertyChanged(() => HchFo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchGo"/>
        /// </summary>
        public decimal? HchGo
        {
            get { return Entity != null ? Entity.HchGo : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.HchGo, value))
                {
                    Entity.HchGo = value;
                    RaisePropertyChanged(() => HchGo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchId"/>
        /// </summary>
        public string HchId
        {
            get { return Entity != null ? Entity.HchId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.HchId, value))
                {
                    Entity.HchId = value;
                    RaisePropertyChanged(() => HchId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchLng"/>
        /// </summary>
        public decimal? HchLng
        {
            get { return Entity != null ? Entity.HchLng : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.HchLng, value))
                {
                    Entity.HchLng = value;
                    RaisePropertyChanged(() => HchLng);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchLsfo"/>
        /// </summary>
        public decimal? HchLsfo
        {
            get { return Entity != null ? Entity.HchLsfo : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.HchLsfo, value))
                {
                    Entity.HchLsfo = value;
                    RaisePropertyChanged(() => HchLsfo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchOrderUpdatedDate"/>
        /// </summary>
        public DateTime? HchOrderUpdatedDate
        {
            get { return Entity != null ? Entity.HchOrderUpdatedDate : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so the same ticks re-entered
                // with a different Kind are not written.
                if (Entity != null && !Equals(Entity.HchOrderUpdatedDate, value))
                {
                    Entity.HchOrderUpdatedDate = value;
                    RaisePropertyChanged(() => HchOrderUpdatedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchOrderUpdatedToDate"/>
        /// </summary>
        public DateTime? HchOrderUpdatedToDate
        {
            get { return Entity != null ? Entity.HchOrderUpdatedToDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.HchOrderUpdatedToDate, value))
                {
                    Entity.HchOrderUpdatedToDate = value;
                    RaisePropertyChanged(() => HchOrderUpdatedToDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchRpm"/>
        /// </summary>
        public decimal? HchRpm
        {
            get { return Entity != null ? Entity.HchRpm : default(decimal?); }
            set
            {
                // Like the other figures, HchRpm counts in CheckAnyValueFilled as soon as it has
                // any value, zero included.
                if (Entity != null && !Equals(Entity.HchRpm, value))
                {
                    Entity.HchRpm = value;
                    RaisePropertyChanged(() => HchRpm);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.PlkId"/>
        /// </summary>
        public string? PlkId
        {
            // This is the row's own PlkId, separate from the fuel columns' PlkId values that
            // SetValuesForColumns matches against.
            get { return Entity != null ? Entity.PlkId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkId, value))
                {
                    Entity.PlkId = value;
                    RaisePropertyChanged(() => PlkId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.UserDisplayName"/>
        /// </summary>
        public string? UserDisplayName
        {
            // UserDisplayName goes through the same change check and AddConditionalIsDirty call as
            // the figures.
            get { return Entity != null ? Entity.UserDisplayName : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.UserDisplayName, value))
                {
                    Entity.UserDisplayName = value;
                    RaisePropertyChanged(() => UserDisplayName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Fuel columns

        /// <summary>
        /// Called when a fuel cell of the row changes; the owning collection records it on the selected row.
        /// </summary>
        public Action<BunkeringFuelAdditionalColumn> OnValuesChanged { get; set; }

        /// <summary>
        /// Asks the owning collection for the charter's delivery date.
        /// </summary>
        public event Func<DateTime?> GetCharterDeliveryDate;

        /// <summary>
        /// Asks the owning collection whether another row has the same order date.
        /// </summary>
        public event Func<PosCharterHistoryViewModel, bool> CheckHchOrderUpdatedDateForDuplicate;

        /// <summary>
        /// Cache for FuelConsumptionList. Null means the list has not been built yet or there was
        /// nothing to build it from.
        /// </summary>
        private List<CharterConsumptionHistoryViewModel> _fuelConsumptionList;

        /// <summary>
        /// The row's fuel consumptions, wrapped from <see cref="PosCharterHistory.FuelConsumptionDetails"/>.
        /// </summary>
        public List<CharterConsumptionHistoryViewModel> FuelConsumptionList
        {
            // The list is built on first read and kept in _fuelConsumptionList, with each
            // consumption wrapped in a CharterConsumptionHistoryViewModel given false as its third
            // argument. While Entity or FuelConsumptionDetails is null, the result is null and is
            // not cached, so a later read tries again.
            get { return _fuelConsumptionList ?? (_fuelConsumptionList = Entity?.FuelConsumptionDetails?.Select(x => new CharterConsumptionHistoryViewModel(x, NavigationContext, false)).ToList()); }
            // Assigning replaces the cached wrappers outright, and SetValuesForColumns reads
            // whatever list is held here.
            set { Set(() => FuelConsumptionList, ref _fuelConsumptionList, value); }
        }

        /// <summary>
        /// Null until SetColumns runs. CheckAnyValueFilled and SetValuesForColumns both treat null
        /// as having no cells.
        /// </summary>
        private SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> _columns;

        /// <summary>
        /// The row's own copy of the grid's fuel columns; a cell holds the row's value of that fuel.
        /// </summary>
        public SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> Columns
        {
            get { return _columns; }
            set { Set(() => Columns, ref _columns, value); }
        }

        /// <summary>
        /// Gives the row a cell for each of the grid's fuel columns.
        /// </summary>
        public void SetColumns(IEnumerable<BunkeringFuelAdditionalColumn> columns)
        {
            // A fresh collection is made on each call: cells from an earlier call, and their
            // values, are discarded, and a null columns argument leaves the row with an empty
            // collection.
            Columns = new SpecialisedObservableCollection<BunkeringFuelAdditionalColumn>(NavigationContext);
            // Each cell copies the source column's identity, header and read-only flag but not its
            // CellValue, and takes OnValuesChanged as it is now. A callback assigned later reaches
            // the cells only through SetValuesForColumns.
            columns?.ToList().ForEach(c => Columns.Add(new BunkeringFuelAdditionalColumn(NavigationContext)
            {
                Identifier = c.Identifier, VesselId = c.VesselId, PlkId = c.PlkId, PlkName = c.PlkName, PlkDescription = c.PlkDescription, Header = c.Header, IsReadOnly = c.IsReadOnly, OnValuesChanged = OnValuesChanged
            }));
        }

        /// <summary>
        /// Fills each cell with the row's value of the cell's fuel; loading a value is no edit, so the cell's callback is attached after it.
        /// </summary>
        public void SetValuesForColumns()
        {
            // For each cell, the callback is cleared, CellValue is set, then the callback is
            // restored, so filling a cell is not reported as an edit. Matching is PlkIdFuelType
            // against the cell's PlkId, and the first match wins: with consumptions of 3 and then
            // 5 for the same fuel, that cell shows 3. A fuel with no consumption, or no
            // FuelConsumptionList at all, leaves the cell null. The restore takes the row's
            // current OnValuesChanged, replacing whatever SetColumns copied.
            Columns?.ToList().ForEach(c => { c.OnValuesChanged = null; c.CellValue = FuelConsumptionList?.FirstOrDefault(f => f.PlkIdFuelType == c.PlkId)?.HccValue; c.OnValuesChanged = OnValuesChanged; });
        }

        /// <summary>
        /// True when any speed, rpm or consumption of the row is filled in.
        /// </summary>
        public bool CheckAnyValueFilled()
        {
            // HasValue counts zero as filled, so a row whose only entry is HchRpm = 0 returns
            // true. A null Columns counts as no filled cell rather than failing.
            return HchAvgSpeed.HasValue || HchRpm.HasValue || HchFo.HasValue || HchDo.HasValue || HchGo.HasValue || HchLng.HasValue || HchLsfo.HasValue || HchCargoBoilOff.HasValue
                || (Columns?.Any(c => c.CellValue != null) ?? false);
        }

        #endregion

        /// <summary>
        /// A charter history as the charter cruise detail service returns it.
        /// </summary>
        public PosCharterHistoryViewModel(EvraTo.Contracts.DtoClasses.CharterCruiseDetailTypes.PosCharterHistory entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : this(entity == null ? null : new PosCharterHistory
            {
                ChtId = entity.ChtId,
                HchAvgSpeed = entity.HchAvgSpeed,
                HchCargoBoilOff = entity.HchCargoBoilOff,
                HchComment = entity.HchComment,
                HchDeleted = entity.HchDeleted,
                HchDo = entity.HchDo,
                HchFo = entity.HchFo,
                HchGo = entity.HchGo,
                HchId = entity.HchId,
                HchLng = entity.HchLng,
                HchLsfo = entity.HchLsfo,
                HchOrderUpdatedDate = entity.HchOrderUpdatedDate,
                HchOrderUpdatedToDate = entity.HchOrderUpdatedToDate,
                HchRpm = entity.HchRpm,
                PlkId = entity.PlkId,
                UserDisplayName = entity.UserDisplayName
            }, navigationContext, isStartMarkingDirty)
        {
        }
    }
}
