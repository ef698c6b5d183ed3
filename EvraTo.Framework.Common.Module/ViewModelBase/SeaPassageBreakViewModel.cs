/*
 * Presents one sea passage break for editing. Most properties read and write through the wrapped
 * SeaPassageBreak and act only on a real change. Selections, fuel rows, links and report context
 * live only in this wrapper. The editing dialog sets RaiseCommandChanges and calls
 * SetInternalProperties. Fuel rows are named from a tank list by SetFuelTypeName and summed per
 * fuel type by SetFuelConsumptionColumns. SetDataForSave copies them and the chosen reason into
 * the entity before a save. IsDuplicate and IsStoppageExceeded are set from outside and drive the
 * two validation rules.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.VoyageReporting;
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A sea passage break, as its views show and edit it.
    /// </summary>
    public class SeaPassageBreakViewModel : BaseEntityWrapper<SeaPassageBreak>
    {
        #region Constructors

        /// <summary>
        /// Parameterless form: passes nothing to the base class and registers no validation rules.
        /// While Entity is null, every entity-backed setter does nothing and every getter returns
        /// null or the type's default.
        /// </summary>
        public SeaPassageBreakViewModel()
        {
        }

        /// <summary>
        /// Wraps the given break as it is, without swapping a null entity for an empty one. The
        /// third base argument is false here, while the constructor below passes true together with
        /// a new SeaPassageBreak.
        /// </summary>
        public SeaPassageBreakViewModel(SeaPassageBreak entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            AddValidationRules();
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public SeaPassageBreakViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new SeaPassageBreak(), navigationContext, true, isStartMarkingDirty, true)
        {
            // Starts from an empty SeaPassageBreak and registers the same two rules as the
            // constructor above.
            AddValidationRules();
        }

        /// <summary>
        /// A break fails validation while the collection marks it as overlapping another
        /// out-of-service break or as exceeding the business time.
        /// </summary>
        private void AddValidationRules()
        {
            // Each rule returns null when it passes. Both read the flags again each time they are
            // checked, so the message follows whatever value the owner last set.
            AddPropertyValidation(() => IsDuplicate, () => IsDuplicate ? "Another out-of-service break covers this time." : null);
            AddPropertyValidation(() => IsStoppageExceeded, () => IsStoppageExceeded ? "The breaks exceed the business time." : null);
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SeaPassageBreak.From"/>
        /// </summary>
        public DateTime? From
        {
            get { return Entity?.From; }
            set
            {
                // Every entity-backed setter here follows this order when Entity exists and the
                // value differs: write, notify, then call AddConditionalIsDirty. Setting From to
                // the same instant again does nothing.
                if (Entity != null && !Equals(Entity.From, value))
                {
                    Entity.From = value;
                    RaisePropertyChanged(() => From);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.To"/>
        /// </summary>
        public DateTime? To
        {
            get { return Entity?.To; }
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
        /// <see cref="SeaPassageBreak.PlkIdBreakInPassageType"/>
        /// </summary>
        public string PlkIdBreakInPassageType
        {
            get { return Entity?.PlkIdBreakInPassageType; }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdBreakInPassageType, value))
                {
                    Entity.PlkIdBreakInPassageType = value;
                    RaisePropertyChanged(() => PlkIdBreakInPassageType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.BreakTime"/>
        /// </summary>
        public TimeSpan? BreakTime
        {
            get { return Entity?.BreakTime; }
            set
            {
                if (Entity != null && !Equals(Entity.BreakTime, value))
                {
                    Entity.BreakTime = value;
                    RaisePropertyChanged(() => BreakTime);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.SpaId"/>
        /// </summary>
        public string SpaId
        {
            get { return Entity?.SpaId; }
            set
            {
                if (Entity != null && !Equals(Entity.SpaId, value))
                {
                    Entity.SpaId = value;
                    RaisePropertyChanged(() => SpaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.IsDeleted"/>
        /// </summary>
        public bool? IsDeleted
        {
            // Null, false and true are separate values, and a missing entity reads as null rather
            // than false.
            get { return Entity != null ? Entity.IsDeleted : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.PlkIdOffHireType"/>
        /// </summary>
        public string PlkIdOffHireType
        {
            get { return Entity?.PlkIdOffHireType; }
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
        /// <see cref="SeaPassageBreak.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity?.PosId; }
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
        /// <see cref="SeaPassageBreak.SpbId"/>
        /// </summary>
        public string SpbId
        {
            get { return Entity?.SpbId; }
            set
            {
                if (Entity != null && !Equals(Entity.SpbId, value))
                {
                    Entity.SpbId = value;
                    RaisePropertyChanged(() => SpbId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.BreakGuid"/>
        /// </summary>
        public Guid BreakGuid
        {
            // Reads Guid.Empty when there is no entity.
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
        /// <see cref="SeaPassageBreak.PlaId"/>
        /// </summary>
        public string PlaId
        {
            get { return Entity?.PlaId; }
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
        /// <see cref="SeaPassageBreak.IsOutOfService"/>
        /// </summary>
        public byte? IsOutOfService
        {
            get { return Entity?.IsOutOfService; }
            set
            {
                if (Entity != null && !Equals(Entity.IsOutOfService, value))
                {
                    Entity.IsOutOfService = value;
                    RaisePropertyChanged(() => IsOutOfService);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.OutDistance"/>
        /// </summary>
        public float? OutDistance
        {
            get { return Entity?.OutDistance; }
            set
            {
                if (Entity != null && !Equals(Entity.OutDistance, value))
                {
                    Entity.OutDistance = value;
                    RaisePropertyChanged(() => OutDistance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.Comments"/>
        /// </summary>
        public string Comments
        {
            get { return Entity?.Comments; }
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
        /// <see cref="SeaPassageBreak.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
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
        /// <see cref="SeaPassageBreak.ActivityTypeName"/>
        /// </summary>
        public string ActivityTypeName
        {
            get { return Entity?.ActivityTypeName; }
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
        /// <see cref="SeaPassageBreak.PtrId"/>
        /// </summary>
        public string PtrId
        {
            get { return Entity?.PtrId; }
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
        /// <see cref="SeaPassageBreak.PgrId"/>
        /// </summary>
        public string PgrId
        {
            get { return Entity?.PgrId; }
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
        /// <see cref="SeaPassageBreak.EquipmentName"/>
        /// </summary>
        public string EquipmentName
        {
            get { return Entity?.EquipmentName; }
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
        /// <see cref="SeaPassageBreak.ApprovedHrs"/>
        /// </summary>
        public decimal? ApprovedHrs
        {
            get { return Entity?.ApprovedHrs; }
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
        /// Report context kept only in this wrapper. It changes through Set, so unlike the
        /// entity-backed properties it never reaches AddConditionalIsDirty and is not written into
        /// the entity.
        /// </summary>
        private DateTime? _currentNoonDate;
        /// <summary>
        /// The date of the noon report the break belongs to.
        /// </summary>
        public DateTime? CurrentNoonDate
        {
            get { return _currentNoonDate; }
            set { Set(() => CurrentNoonDate, ref _currentNoonDate, value); }
        }

        /// <summary>
        /// SetDataForSave copies these rows into the entity. While this is null, the entity's
        /// stored fuel rows are left as they are.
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
        /// Choosing a reason does not change the entity by itself. Its Id becomes PlaId only when
        /// SetDataForSave runs.
        /// </summary>
        private PosActivityType _selectedReason;
        public PosActivityType SelectedReason
        {
            get { return _selectedReason; }
            set { Set(() => SelectedReason, ref _selectedReason, value); }
        }

        /// <summary>
        /// Kept in the wrapper only: nothing in this class copies this selection, or the off-hire
        /// selection below, into PlkIdBreakInPassageType or PlkIdOffHireType.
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
        /// Kept apart from BreakTime; nothing in this class converts between the two, so each must
        /// be set on its own.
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
                // RaiseCommandChanges runs only when Set reports a change. The null-conditional
                // call skips it while no dialog has set the action.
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
                // Same rule as the incident link: the dialog re-checks its commands only when the
                // active link really changes.
                if (Set(() => ActiveLink, ref _activeLink, value))
                {
                    RaiseCommandChanges?.Invoke();
                }
            }
        }

        public List<BreakInPassageLinksViewModel> Links { get; set; }

        public bool IsLinkOptionSelected { get; set; }

        public Guid LinkedItemGuid { get; set; }

        /// <summary>The ID of the list row the dialog's copy was made from.</summary>
        public string LocalID { get; set; }

        public bool IsEditMode { get; set; }

        public DateTime? PrevReportDate { get; set; }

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
        /// Nothing in this class sets this flag or the duplicate flag below. The validation rules
        /// only read them, so the owner must set them after comparing breaks.
        /// </summary>
        private bool _isStoppageExceeded;
        /// <summary>True when the breaks add up to more than the business time.</summary>
        public bool IsStoppageExceeded
        {
            get { return _isStoppageExceeded; }
            set { Set(() => IsStoppageExceeded, ref _isStoppageExceeded, value); }
        }

        private bool _isDuplicate;
        /// <summary>True when another out-of-service break covers the same time.</summary>
        public bool IsDuplicate
        {
            get { return _isDuplicate; }
            set { Set(() => IsDuplicate, ref _isDuplicate, value); }
        }

        /// <summary>
        /// Keyed by RobTypeId. SetFuelConsumptionColumns replaces the whole dictionary each time it
        /// runs.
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
            // The copy must come first, because the next line clears the field through its setter.
            // That setter also runs RaiseCommandChanges when a link was set.
            AlreadyLinekedIncident = LinkedOffhireIncident;
            LinkedOffhireIncident = null;
        }

        /// <summary>Gives each consumption row the tank and fuel type names of its tank.</summary>
        public void SetFuelTypeName(List<PortEventAttributeDetail> fuelConsumption, List<PortEventAttributeDetail> tankList)
        {
            // A missing list on either side leaves every row unchanged.
            if (fuelConsumption == null || tankList == null)
            {
                return;
            }
            foreach (var item in fuelConsumption)
            {
                // Tanks with a blank TankId never match, so a row with a blank TankId keeps its
                // names. When two tanks share an ID, the first one in tankList wins.
                var tank = tankList.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.TankId) && x.TankId == item.TankId);
                if (tank != null)
                {
                    // TankName is always taken from the tank, but a fuel type name already on the
                    // row is kept. A row named "X" stays "X", while a blank row takes the tank's
                    // fuel type name.
                    item.TankName = tank.TankName;
                    item.FuelTypeName = string.IsNullOrWhiteSpace(item.FuelTypeName) ? tank.FuelTypeName : item.FuelTypeName;
                }
            }
        }

        /// <summary>Sums the break's consumption rows per fuel type into its fuel columns.</summary>
        public void SetFuelConsumptionColumns(List<PortEventAttributeDetail> fuelConsumption)
        {
            // Deleted rows and rows without a RobTypeId are left out. A type whose values are all
            // null maps to null rather than 0: values 1.5, null and 2 for one type give 3.5, while
            // null and null give null. A null list sets the whole dictionary to null.
            FuelConsumptionColumns = fuelConsumption?.Where(x => !x.IsDeleted && !string.IsNullOrWhiteSpace(x.RobTypeId))
                .GroupBy(x => x.RobTypeId)
                .ToDictionary(g => g.Key, g => g.Any(x => x.Value.HasValue) ? g.Sum(x => x.Value) : null);
        }

        /// <summary>Writes the consumption rows and the chosen reason back to the entity before it is saved.</summary>
        public void SetDataForSave()
        {
            // Without an entity there is nothing to write to, so neither PlaId nor the fuel rows
            // change.
            if (Entity == null)
            {
                return;
            }
            // A missing reason, or one with a blank Id, leaves PlaId as it was. PlaId is set
            // through its property, so the change is notified and passed to AddConditionalIsDirty.
            if (SelectedReason != null && !string.IsNullOrWhiteSpace(SelectedReason.Id))
            {
                PlaId = SelectedReason.Id;
            }
            // The entity's attribute list is replaced, not merged. Deleted rows are copied too,
            // with IsDeleted set, so the saved data carries them. With no FuelConsumption the
            // entity's list is kept.
            if (FuelConsumption != null)
            {
                // Each row takes SpbId and VesId from this break, and its PpeId becomes SbaId. A
                // row whose PpeId is blank is flagged IsNew.
                Entity.FuelConsumptionsAttribute = FuelConsumption.Select(x => new POSSeaBreakAttributeData
                {
                    SbaId = x.PpeId,
                    SpbId = SpbId,
                    VesId = VesId,
                    PlkIdFuelType = x.RobTypeId,
                    SbaValue = x.Value,
                    IsDeleted = x.IsDeleted,
                    PlkIdAttribute = x.AttributeId,
                    SbaTankId = x.TankId,
                    SbaGradeId = x.GrdId,
                    SbaReason = x.Reason,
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

        /// <summary>Sets what the dialog that edits the break holds: the vessel name and its own ID, to which the break's links are tied.</summary>
        public void SetInternalProperties(string vesName, string id)
        {
            // VesName is always replaced. LinkedItemGuid changes only when id parses as a GUID, so
            // a null or malformed id keeps the previous value, which is Guid.Empty on a fresh
            // wrapper.
            VesName = vesName;
            Guid guid;
            if (Guid.TryParse(id, out guid))
            {
                LinkedItemGuid = guid;
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.Do"/>
        /// </summary>
        public float? Do
        {
            // Do, Fo, Go and Lsfo are float? and read null when there is no entity. Like the other
            // setters, each acts only when the new value differs.
            get { return Entity != null ? Entity.Do : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.Do, value))
                {
                    Entity.Do = value;
                    RaisePropertyChanged(() => Do);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.Fo"/>
        /// </summary>
        public float? Fo
        {
            get { return Entity != null ? Entity.Fo : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.Fo, value))
                {
                    Entity.Fo = value;
                    RaisePropertyChanged(() => Fo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.Go"/>
        /// </summary>
        public float? Go
        {
            get { return Entity != null ? Entity.Go : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.Go, value))
                {
                    Entity.Go = value;
                    RaisePropertyChanged(() => Go);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.Lsfo"/>
        /// </summary>
        public float? Lsfo
        {
            get { return Entity != null ? Entity.Lsfo : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.Lsfo, value))
                {
                    Entity.Lsfo = value;
                    RaisePropertyChanged(() => Lsfo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.Lng"/>
        /// </summary>
        public decimal? Lng
        {
            // Equals on the boxed decimals compares numeric value, so setting 1.00 over 1.0 counts
            // as no change and is neither notified nor passed to AddConditionalIsDirty.
            get { return Entity != null ? Entity.Lng : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.Lng, value))
                {
                    Entity.Lng = value;
                    RaisePropertyChanged(() => Lng);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.SpbLngcargo"/>
        /// </summary>
        public decimal? SpbLngcargo
        {
            get { return Entity != null ? Entity.SpbLngcargo : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpbLngcargo, value))
                {
                    Entity.SpbLngcargo = value;
                    RaisePropertyChanged(() => SpbLngcargo);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
