/*
 * Wraps a POSPortBreak entity for editing. Its entity-backed properties write through to the
 * entity. For break time, deletion, out-of-service state, lost distance and break type, the setter
 * also raises an event after the notification and dirty mark. Validation reads two flags,
 * IsDuplicate and IsStoppageExceeded, which no code in this class sets. Fuel consumption is kept
 * as a separate row list: SetFuelTypeName fills in names from the tank list, and
 * SetFuelConsumptionColumns sums the rows per fuel type. SetDataForSave converts the rows and the
 * chosen reason back into the entity, so edited rows reach the entity only once it runs. Link and
 * incident changes are reported through the RaiseCommandChanges action.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage
{
    /// <summary>
    /// A pos port break, as its views show and edit it.
    /// </summary>
    public class POSPortBreakViewModel : BaseEntityWrapper<POSPortBreak>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing break and registers the two validation rules. The third base argument
        /// is false here and true in the new-break constructor below.
        /// </summary>
        public POSPortBreakViewModel(POSPortBreak entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            AddValidationRules();
        }

        /// <summary>
        /// A new, empty pos port break; the caller fills it in.
        /// </summary>
        public POSPortBreakViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new POSPortBreak(), navigationContext, true, isStartMarkingDirty, true)
        {
            // Registers the same rules as the entity constructor, so new and existing breaks
            // validate alike.
            AddValidationRules();
        }

        /// <summary>
        /// Registers no validation rules, so a break built this way never reports the duplicate or
        /// exceeded errors.
        /// </summary>
        public POSPortBreakViewModel()
        {
        }

        /// <summary>
        /// A break fails validation while the collection marks it as overlapping another
        /// out-of-service break or as exceeding the business time.
        /// </summary>
        private void AddValidationRules()
        {
            // Each rule returns its message while its flag is true and null otherwise, so the
            // error goes away as soon as the flag is reset. The rules read only these two flags,
            // never From, To or BreakTime themselves.
            AddPropertyValidation(() => IsDuplicate, () => IsDuplicate ? "Another out-of-service break covers this time." : null);
            AddPropertyValidation(() => IsStoppageExceeded, () => IsStoppageExceeded ? "The breaks exceed the business time." : null);
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="POSPortBreak.ActivityTypeName"/>
        /// </summary>
        public string ActivityTypeName
        {
            // Same write-through pattern as every entity-backed property below. Unlike the five
            // properties that raise events, this one only notifies and marks dirty.
            get { return Entity != null ? Entity.ActivityTypeName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ActivityTypeName, value))
                {
                    Entity.ActivityTypeName = value;
                    RaisePropertyChanged(() => ActivityTypeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.ApprovedHrs"/>
        /// </summary>
        public decimal? ApprovedHrs
        {
            // Nullable, so a wrapper without an entity reports null rather than zero hours.
            get { return Entity != null ? Entity.ApprovedHrs : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.ApprovedHrs, value))
                {
                    Entity.ApprovedHrs = value;
                    RaisePropertyChanged(() => ApprovedHrs);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.BreakGuid"/>
        /// </summary>
        public Guid BreakGuid
        {
            get { return Entity != null ? Entity.BreakGuid : default(Guid); }
            set
            {
                if (Entity != null && !Equals(Entity.BreakGuid, value))
                {
                    Entity.BreakGuid = value;
                    RaisePropertyChanged(() => BreakGuid);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.BreakTime"/>
        /// </summary>
        public TimeSpan? BreakTime
        {
            // Reads the entity's nullable TimeSpan directly; BreakTimeD below is a separate value
            // that this property never touches.
            get { return Entity != null ? Entity.BreakTime : default(TimeSpan?); }
            set
            {
                // Equals on TimeSpan? treats null and a value as different. Clearing the time from
                // 2:00 to null is therefore a change and raises BreakTimeChanged.
                if (Entity != null && !Equals(Entity.BreakTime, value))
                {
                    Entity.BreakTime = value;
                    RaisePropertyChanged(() => BreakTime);
                    AddConditionalIsDirty();
                    // The event fires last, after the entity holds the new time and the dirty mark
                    // is set. A handler that reads BreakTime gets the new value. The
                    // null-conditional call means nothing happens when no handler is attached.
                    BreakTimeChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.Comments"/>
        /// </summary>
        public string Comments
        {
            get { return Entity != null ? Entity.Comments : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Comments, value))
                {
                    Entity.Comments = value;
                    RaisePropertyChanged(() => Comments);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.EquipmentName"/>
        /// </summary>
        public string EquipmentName
        {
            get { return Entity != null ? Entity.EquipmentName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EquipmentName, value))
                {
                    Entity.EquipmentName = value;
                    RaisePropertyChanged(() => EquipmentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.From"/>
        /// </summary>
        public DateTime? From
        {
            // From and To raise no event of their own. Listeners hear of them only through the
            // property change notification.
            get { return Entity != null ? Entity.From : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.From, value))
                {
                    Entity.From = value;
                    RaisePropertyChanged(() => From);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.FuelConsumptionsAttribute"/>
        /// </summary>
        public List<POSPortBreakAttributeData> FuelConsumptionsAttribute
        {
            get { return Entity != null ? Entity.FuelConsumptionsAttribute : default(List<POSPortBreakAttributeData>); }
            set
            {
                // Equals on a List compares references. Assigning a new list with the same rows
                // still counts as a change, while editing rows inside the current list raises
                // nothing.
                if (Entity != null && !Equals(Entity.FuelConsumptionsAttribute, value))
                {
                    Entity.FuelConsumptionsAttribute = value;
                    RaisePropertyChanged(() => FuelConsumptionsAttribute);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.IsDeleted"/>
        /// </summary>
        public bool? IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool?); }
            set
            {
                // Nullable: null and false are different values here, so going from null to false
                // also raises IsDeletedChanged.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                    IsDeletedChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.IsOutOfService"/>
        /// </summary>
        public byte? IsOutOfService
        {
            get { return Entity != null ? Entity.IsOutOfService : default(byte?); }
            set
            {
                // A nullable byte flag. Any change among null, 0 and any other value raises
                // IsOutOfServiceChanged after the entity is updated.
                if (Entity != null && !Equals(Entity.IsOutOfService, value))
                {
                    Entity.IsOutOfService = value;
                    RaisePropertyChanged(() => IsOutOfService);
                    AddConditionalIsDirty();
                    IsOutOfServiceChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.OutDistance"/>
        /// </summary>
        public float? OutDistance
        {
            get { return Entity != null ? Entity.OutDistance : default(float?); }
            set
            {
                // Float comparison through Equals is exact, so even a tiny difference counts as a
                // change and raises BreakDistanceChanged.
                if (Entity != null && !Equals(Entity.OutDistance, value))
                {
                    Entity.OutDistance = value;
                    RaisePropertyChanged(() => OutDistance);
                    AddConditionalIsDirty();
                    BreakDistanceChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.PgrId"/>
        /// </summary>
        public string PgrId
        {
            get { return Entity != null ? Entity.PgrId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PgrId, value))
                {
                    Entity.PgrId = value;
                    RaisePropertyChanged(() => PgrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.PlaId"/>
        /// </summary>
        public string PlaId
        {
            // Also written by SetDataForSave from SelectedReason, through this same setter.
            get { return Entity != null ? Entity.PlaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlaId, value))
                {
                    Entity.PlaId = value;
                    RaisePropertyChanged(() => PlaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.PlkIdBreakInPassageType"/>
        /// </summary>
        public string PlkIdBreakInPassageType
        {
            get { return Entity != null ? Entity.PlkIdBreakInPassageType : default(string); }
            set
            {
                // BreakTypeChanged fires only when the stored id actually changes. Setting
                // SelectedBreakType alone does not reach this setter.
                if (Entity != null && !Equals(Entity.PlkIdBreakInPassageType, value))
                {
                    Entity.PlkIdBreakInPassageType = value;
                    RaisePropertyChanged(() => PlkIdBreakInPassageType);
                    AddConditionalIsDirty();
                    BreakTypeChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.PlkIdOffHireType"/>
        /// </summary>
        public string PlkIdOffHireType
        {
            get { return Entity != null ? Entity.PlkIdOffHireType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdOffHireType, value))
                {
                    Entity.PlkIdOffHireType = value;
                    RaisePropertyChanged(() => PlkIdOffHireType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity != null ? Entity.PosId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.PpbId"/>
        /// </summary>
        public string PpbId
        {
            // SetDataForSave copies this value onto every consumption row at the moment it runs.
            get { return Entity != null ? Entity.PpbId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PpbId, value))
                {
                    Entity.PpbId = value;
                    RaisePropertyChanged(() => PpbId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.PpbOutServ"/>
        /// </summary>
        public string PpbOutServ
        {
            get { return Entity != null ? Entity.PpbOutServ : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PpbOutServ, value))
                {
                    Entity.PpbOutServ = value;
                    RaisePropertyChanged(() => PpbOutServ);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.PpbSource"/>
        /// </summary>
        public string PpbSource
        {
            get { return Entity != null ? Entity.PpbSource : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PpbSource, value))
                {
                    Entity.PpbSource = value;
                    RaisePropertyChanged(() => PpbSource);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.PtrId"/>
        /// </summary>
        public string PtrId
        {
            get { return Entity != null ? Entity.PtrId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PtrId, value))
                {
                    Entity.PtrId = value;
                    RaisePropertyChanged(() => PtrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.RecId"/>
        /// </summary>
        public string RecId
        {
            get { return Entity != null ? Entity.RecId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RecId, value))
                {
                    Entity.RecId = value;
                    RaisePropertyChanged(() => RecId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.To"/>
        /// </summary>
        public DateTime? To
        {
            get { return Entity != null ? Entity.To : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.To, value))
                {
                    Entity.To = value;
                    RaisePropertyChanged(() => To);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Kept only in the view model. The entity's FuelConsumptionsAttribute is replaced from it
        /// in SetDataForSave. Replacing this list raises a notification but marks nothing dirty.
        /// </summary>
        private List<PortEventAttributeDetail> _fuelConsumption;
        /// <summary>
        /// The fuel consumed during the break, one row per tank and attribute.
        /// </summary>
        public List<PortEventAttributeDetail> FuelConsumption
        {
            get { return _fuelConsumption; }
            set { Set(() => FuelConsumption, ref _fuelConsumption, value); }
        }

        #endregion
            #region Break in passage

        /// <summary>Raised when the break is set out of service or back.</summary>
        public event EventHandler IsOutOfServiceChanged;

        /// <summary>Raised when the break is deleted or restored.</summary>
        public event EventHandler IsDeletedChanged;

        /// <summary>Raised when the break type changes.</summary>
        public event EventHandler BreakTypeChanged;

        /// <summary>Raised when the break time changes.</summary>
        public event EventHandler BreakTimeChanged;

        /// <summary>Raised when the distance lost in the break changes.</summary>
        public event EventHandler BreakDistanceChanged;

        /// <summary>Called when a fuel value of the break changes.</summary>
        public Action<BunkeringFuelAdditionalColumn> OnFuelValuesChanged;

        /// <summary>
        /// SetDataForSave copies its Id into PlaId. Selecting a reason alone changes neither the
        /// entity nor the dirty state.
        /// </summary>
        private PosActivityType _selectedReason;
        public PosActivityType SelectedReason
        {
            get { return _selectedReason; }
            set { Set(() => SelectedReason, ref _selectedReason, value); }
        }

        /// <summary>
        /// Unlike SelectedReason, neither this nor SelectedOffHireType is copied into the entity by
        /// code in this class. PlkIdBreakInPassageType and PlkIdOffHireType are set separately.
        /// </summary>
        private Lookup _selectedBreakType;
        public Lookup SelectedBreakType
        {
            get { return _selectedBreakType; }
            set { Set(() => SelectedBreakType, ref _selectedBreakType, value); }
        }

        private Lookup _selectedOffHireType;
        public Lookup SelectedOffHireType
        {
            get { return _selectedOffHireType; }
            set { Set(() => SelectedOffHireType, ref _selectedOffHireType, value); }
        }

        /// <summary>The break time as hours.minutes (5:30 is 5.30).</summary>
        private decimal? _breakTimeD;
        /// <summary>
        /// Held apart from BreakTime; this class never converts between the two.
        /// </summary>
        public decimal? BreakTimeD
        {
            get { return _breakTimeD; }
            set { Set(() => BreakTimeD, ref _breakTimeD, value); }
        }

        private HazoccLinkResponseViewModel _linkedOffhireIncident;
        /// <summary>The off-hire incident linked to the break.</summary>
        public HazoccLinkResponseViewModel LinkedOffhireIncident
        {
            get { return _linkedOffhireIncident; }
            set
            {
                // Only a real change reaches RaiseCommandChanges. The null-conditional call lets
                // the property be set before any action has been supplied. The call resolves to
                // this class's RaiseCommandChanges, which hides the base member of that name.
                if (Set(() => LinkedOffhireIncident, ref _linkedOffhireIncident, value))
                {
                    RaiseCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>The incident that was linked before it was deleted, kept so the save can unlink it.</summary>
        public HazoccLinkResponseViewModel AlreadyLinekedIncident { get; set; }

        private BreakInPassageLinksViewModel _activeLink;
        /// <summary>The job or defect linked to the break.</summary>
        public BreakInPassageLinksViewModel ActiveLink
        {
            get { return _activeLink; }
            set
            {
                // Same rule as LinkedOffhireIncident: commands are re-checked only when the link
                // really changes.
                if (Set(() => ActiveLink, ref _activeLink, value))
                {
                    RaiseCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// Links and the plain values below are auto-properties with no change notification. A view
        /// bound to them won't see assignments made after it first reads them.
        /// </summary>
        public List<BreakInPassageLinksViewModel> Links { get; set; }

        public bool IsLinkOptionSelected { get; set; }

        public Guid LinkedItemGuid { get; set; }

        /// <summary>The ID of the list row the dialog's copy was made from.</summary>
        public string LocalID { get; set; }

        public bool IsEditMode { get; set; }

        /// <summary>
        /// The report, passage and charter dates and names below are stored as given, with no
        /// checks and no notification.
        /// </summary>
        public DateTime? PrevReportDate { get; set; }

        public DateTime? CurrentNoonDate { get; set; }

        public DateTime? SeaPassageStartDate { get; set; }

        public DateTime? SeaPassageEndDate { get; set; }

        public string VoyageNumber { get; set; }

        public string ChtId { get; set; }

        public bool IsVesselLoadedFlag { get; set; }

        public string ActivityName { get; set; }

        public DateTime? CharterStartDate { get; set; }

        public DateTime? CharterEndDate { get; set; }

        public string ChartererName { get; set; }

        public string CharterNumber { get; set; }

        public string VesName { get; set; }

        /// <summary>The steaming plus stoppage time of the report the break belongs to.</summary>
        public TimeSpan? BusinessTime { get; set; }

        /// <summary>
        /// Set notifies only on a real change, so writing the same flag twice does nothing the
        /// second time.
        /// </summary>
        private bool _isStoppageExceeded;
        /// <summary>True when the breaks add up to more than the business time.</summary>
        public bool IsStoppageExceeded
        {
            get { return _isStoppageExceeded; }
            set { Set(() => IsStoppageExceeded, ref _isStoppageExceeded, value); }
        }

        /// <summary>
        /// The validation rule added in AddValidationRules reads this flag; clearing it clears the
        /// duplicate message.
        /// </summary>
        private bool _isDuplicate;
        /// <summary>True when another out-of-service break covers the same time.</summary>
        public bool IsDuplicate
        {
            get { return _isDuplicate; }
            set { Set(() => IsDuplicate, ref _isDuplicate, value); }
        }

        /// <summary>
        /// Replaced as a whole by SetFuelConsumptionColumns, never updated key by key in this
        /// class.
        /// </summary>
        private Dictionary<string, decimal?> _fuelConsumptionColumns;
        /// <summary>The consumption of the break per fuel type, one value a fuel column.</summary>
        public Dictionary<string, decimal?> FuelConsumptionColumns
        {
            get { return _fuelConsumptionColumns; }
            set { Set(() => FuelConsumptionColumns, ref _fuelConsumptionColumns, value); }
        }

        /// <summary>Set by the dialog that edits the break: re-checks its commands when a link changes.</summary>
        public new Action RaiseCommandChanges { get; set; }

        /// <summary>The linked off-hire incident was deleted: it is kept aside for the save.</summary>
        public void OnHazoccDeleted()
        {
            // The incident is copied aside before the property is cleared; the reverse order would
            // lose it. Clearing fires RaiseCommandChanges if an incident was linked. A second call
            // overwrites the kept incident with null.
            AlreadyLinekedIncident = LinkedOffhireIncident;
            LinkedOffhireIncident = null;
        }

        /// <summary>Gives each consumption row the tank and fuel type names of its tank.</summary>
        public void SetFuelTypeName(List<PortEventAttributeDetail> fuelConsumption, List<PortEventAttributeDetail> tankList)
        {
            // If either list is null, the call does nothing.
            if (fuelConsumption == null || tankList == null)
            {
                return;
            }
            foreach (var item in fuelConsumption)
            {
                // Tanks with a blank id are skipped, so a row with a null or blank TankId never
                // matches. When two tanks share an id, the first one wins.
                var tank = tankList.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.TankId) && x.TankId == item.TankId);
                if (tank != null)
                {
                    // The tank name is always replaced, but the fuel type name only fills a blank,
                    // so a row already naming its fuel keeps it. Rows are changed in place and
                    // raise no notification.
                    item.TankName = tank.TankName;
                    item.FuelTypeName = string.IsNullOrWhiteSpace(item.FuelTypeName) ? tank.FuelTypeName : item.FuelTypeName;
                }
            }
        }

        /// <summary>Sums the break's consumption rows per fuel type into its fuel columns.</summary>
        public void SetFuelConsumptionColumns(List<PortEventAttributeDetail> fuelConsumption)
        {
            // Null input gives null columns. Deleted rows and rows without a RobTypeId are
            // dropped. Each fuel type then gets the sum of its values, ignoring nulls, or null if
            // none has a value. For example, rows A 2.5, A null, A 1.0 and B null give A 3.5 and B
            // null. Grouping uses exact string equality, so ids that differ only in case make
            // separate columns.
            FuelConsumptionColumns = fuelConsumption?.Where(x => !x.IsDeleted && !string.IsNullOrWhiteSpace(x.RobTypeId))
                .GroupBy(x => x.RobTypeId)
                .ToDictionary(g => g.Key, g => g.Any(x => x.Value.HasValue) ? g.Sum(x => x.Value) : null);
        }

        /// <summary>Writes the consumption rows and the chosen reason back to the entity before it is saved.</summary>
        public void SetDataForSave()
        {
            // Without an entity nothing is written, not even PlaId.
            if (Entity == null)
            {
                return;
            }
            // A missing reason or one with a blank Id leaves the stored PlaId as it is. The
            // assignment goes through the setter, so a different id raises a notification and a
            // dirty mark.
            if (SelectedReason != null && !string.IsNullOrWhiteSpace(SelectedReason.Id))
            {
                PlaId = SelectedReason.Id;
            }
            // If no rows are loaded, the entity's list is left untouched, not emptied.
            if (FuelConsumption != null)
            {
                // Writes the entity directly, not through the FuelConsumptionsAttribute property,
                // so this step raises no notification and no dirty mark. Deleted rows are kept
                // with IsDeleted set, unlike in SetFuelConsumptionColumns. Each row takes this
                // break's current PpbId and VesId, and IsNew is true exactly when the row's PpeId
                // is blank. Calling this twice rebuilds the list from the same rows.
                Entity.FuelConsumptionsAttribute = FuelConsumption.Select(x => new POSPortBreakAttributeData
                {
                    PbaId = x.PpeId,
                    PpbId = PpbId,
                    VesId = VesId,
                    PlkIdFuelType = x.RobTypeId,
                    PbaValue = x.Value,
                    IsDeleted = x.IsDeleted,
                    PlkIdAttribute = x.AttributeId,
                    PbaTankId = x.TankId,
                    PbaGradeId = x.GrdId,
                    PbaReason = x.Reason,
                    FuelTypeName = x.FuelTypeName,
                    TankName = x.TankName,
                    GradeName = x.GradeName,
                    AttributeName = x.AttributeName,
                    IsReadOnly = x.IsReadOnly,
                    IsViewOnly = x.IsViewOnly,
                    SortIndex = x.SortIndex,
                    IsNew = string.IsNullOrWhiteSpace(x.PpeId),
                    TankCapacity = x.TankCapacity
                }).ToList();
            }
        }

        #endregion
    }
}
