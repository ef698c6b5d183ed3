/*
 * Wraps a fuel correction attribute for editing and adds support for tanker consumption. The
 * entity-backed properties read through to the wrapped entity. Only on a value change do they
 * write back, raise their notice and call AddConditionalIsDirty. Items and the tanker cargo
 * properties are held in fields of the view model rather than in the entity, and their setters go
 * through Set without AddConditionalIsDirty. For tanker entries, a caller calls
 * CreateTankerValidations to register the reading rules. After the readings are set,
 * GetConsumptionValue writes the end reading less the start reading into NumericValue through its
 * setter.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage
{
    /// <summary>
    /// A pos fuel correction attribute detail, as its views show and edit it.
    /// </summary>
    public class PosFuelCorrectionAttributeDetailViewModel : BaseEntityWrapper<PosFuelCorrectionAttributeDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity, passing false to the base as the third argument where the
        /// constructor that builds an empty entity passes true. No rule is registered here; the
        /// reading rules exist only once CreateTankerValidations has run.
        /// </summary>
        public PosFuelCorrectionAttributeDetailViewModel(PosFuelCorrectionAttributeDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty pos fuel correction attribute detail; the caller fills it in.
        /// </summary>
        public PosFuelCorrectionAttributeDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PosFuelCorrectionAttributeDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes no entity; while Entity is null every entity-backed getter returns its type's
        /// default and those setters do nothing, though Items and the tanker properties still work
        /// because they use fields.
        /// </summary>
        public PosFuelCorrectionAttributeDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.ArrivalContainerCount"/>
        /// </summary>
        public int? ArrivalContainerCount
        {
            // Null means no count was given and differs from zero, so going from 0 to null or back
            // counts as a change.
            get { return Entity != null ? Entity.ArrivalContainerCount : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.ArrivalContainerCount, value))
                {
                    Entity.ArrivalContainerCount = value;
                    RaisePropertyChanged(() => ArrivalContainerCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.AttachmentCount"/>
        /// </summary>
        public int AttachmentCount
        {
            // Not derived from Items and not nullable: with no entity it reads as 0, and setting
            // it leaves Items unchanged.
            get { return Entity != null ? Entity.AttachmentCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.AttachmentCount, value))
                {
                    Entity.AttachmentCount = value;
                    RaisePropertyChanged(() => AttachmentCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.BooleanValue"/>
        /// </summary>
        public bool? BooleanValue
        {
            get { return Entity != null ? Entity.BooleanValue : default(bool?); }
            set
            {
                // A bool? has three states, so moving between null and false counts as a change
                // just as false to true does.
                if (Entity != null && !Equals(Entity.BooleanValue, value))
                {
                    Entity.BooleanValue = value;
                    RaisePropertyChanged(() => BooleanValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.CategoryName"/>
        /// </summary>
        public string? CategoryName
        {
            get { return Entity != null ? Entity.CategoryName : default(string?); }
            set
            {
                // The category name is stored apart from PlkCategoryId; setting either one leaves
                // the other as it was.
                if (Entity != null && !Equals(Entity.CategoryName, value))
                {
                    Entity.CategoryName = value;
                    RaisePropertyChanged(() => CategoryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.CdaId"/>
        /// </summary>
        public string? CdaId
        {
            get { return Entity != null ? Entity.CdaId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.CdaId, value))
                {
                    Entity.CdaId = value;
                    RaisePropertyChanged(() => CdaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.ContainerConsumptionTypeName"/>
        /// </summary>
        public string? ContainerConsumptionTypeName
        {
            get { return Entity != null ? Entity.ContainerConsumptionTypeName : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.ContainerConsumptionTypeName, value))
                {
                    // Stored apart from PlkIdContainerConsumptionType, so the name and its id can
                    // differ unless a caller sets both.
                    Entity.ContainerConsumptionTypeName = value;
                    RaisePropertyChanged(() => ContainerConsumptionTypeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.ContainerCountChecked"/>
        /// </summary>
        public bool? ContainerCountChecked
        {
            get { return Entity != null ? Entity.ContainerCountChecked : default(bool?); }
            set
            {
                // Stored as given; this class neither ties it to the arrival and departure counts
                // nor recalculates anything when it changes.
                if (Entity != null && !Equals(Entity.ContainerCountChecked, value))
                {
                    Entity.ContainerCountChecked = value;
                    RaisePropertyChanged(() => ContainerCountChecked);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.DateValue"/>
        /// </summary>
        public DateTime? DateValue
        {
            get { return Entity != null ? Entity.DateValue : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks only, so a date differing just in Kind is
                // treated as unchanged and not written.
                if (Entity != null && !Equals(Entity.DateValue, value))
                {
                    Entity.DateValue = value;
                    RaisePropertyChanged(() => DateValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.DepartureContainerCount"/>
        /// </summary>
        public int? DepartureContainerCount
        {
            get { return Entity != null ? Entity.DepartureContainerCount : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.DepartureContainerCount, value))
                {
                    Entity.DepartureContainerCount = value;
                    RaisePropertyChanged(() => DepartureContainerCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            get { return Entity != null ? Entity.EndDate : default(DateTime?); }
            set
            {
                // Not compared with StartDate here; this class registers no rule for either date.
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.EquipmentName"/>
        /// </summary>
        public string? EquipmentName
        {
            get { return Entity != null ? Entity.EquipmentName : default(string?); }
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
        /// <see cref="PosFuelCorrectionAttributeDetail.FcaEndReading"/>
        /// </summary>
        public decimal? FcaEndReading
        {
            get { return Entity != null ? Entity.FcaEndReading : default(decimal?); }
            set
            {
                // Decimal equality ignores scale, so 12.5 and 12.50 are the same value and the
                // setter does nothing. A new end reading does not recompute NumericValue until
                // GetConsumptionValue is called.
                if (Entity != null && !Equals(Entity.FcaEndReading, value))
                {
                    Entity.FcaEndReading = value;
                    RaisePropertyChanged(() => FcaEndReading);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.FcaId"/>
        /// </summary>
        public string FcaId
        {
            get { return Entity != null ? Entity.FcaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FcaId, value))
                {
                    Entity.FcaId = value;
                    RaisePropertyChanged(() => FcaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.FcaStartReading"/>
        /// </summary>
        public decimal? FcaStartReading
        {
            get { return Entity != null ? Entity.FcaStartReading : default(decimal?); }
            set
            {
                // Neither recomputes NumericValue nor touches the end reading; the end rule and
                // GetConsumptionValue read FcaStartReading only when they run.
                if (Entity != null && !Equals(Entity.FcaStartReading, value))
                {
                    Entity.FcaStartReading = value;
                    RaisePropertyChanged(() => FcaStartReading);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.FcdId"/>
        /// </summary>
        public string FcdId
        {
            get { return Entity != null ? Entity.FcdId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FcdId, value))
                {
                    Entity.FcdId = value;
                    RaisePropertyChanged(() => FcdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.FuelType"/>
        /// </summary>
        public string? FuelType
        {
            get { return Entity != null ? Entity.FuelType : default(string?); }
            set
            {
                // FuelType and PlkIdFuelType are stored separately; setting one leaves the other
                // as it was.
                if (Entity != null && !Equals(Entity.FuelType, value))
                {
                    Entity.FuelType = value;
                    RaisePropertyChanged(() => FuelType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.GradeId"/>
        /// </summary>
        public string? GradeId
        {
            get { return Entity != null ? Entity.GradeId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.GradeId, value))
                {
                    Entity.GradeId = value;
                    RaisePropertyChanged(() => GradeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.GradeName"/>
        /// </summary>
        public string? GradeName
        {
            get { return Entity != null ? Entity.GradeName : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.GradeName, value))
                {
                    // GradeName is kept apart from GradeId, and each setter raises only its own
                    // notice.
                    Entity.GradeName = value;
                    RaisePropertyChanged(() => GradeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Only flips the entity's flag; nothing in this setter removes the entry from a
                // list or asks for confirmation.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.NumericValue"/>
        /// </summary>
        public decimal? NumericValue
        {
            get { return Entity != null ? Entity.NumericValue : default(decimal?); }
            set
            {
                // Direct edits and GetConsumptionValue both go through this setter, so a computed
                // result equal to the current value raises nothing and marks nothing dirty.
                if (Entity != null && !Equals(Entity.NumericValue, value))
                {
                    Entity.NumericValue = value;
                    RaisePropertyChanged(() => NumericValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.PlkCategoryId"/>
        /// </summary>
        public string? PlkCategoryId
        {
            get { return Entity != null ? Entity.PlkCategoryId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkCategoryId, value))
                {
                    Entity.PlkCategoryId = value;
                    RaisePropertyChanged(() => PlkCategoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.PlkIdContainerConsumptionType"/>
        /// </summary>
        public string? PlkIdContainerConsumptionType
        {
            get { return Entity != null ? Entity.PlkIdContainerConsumptionType : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdContainerConsumptionType, value))
                {
                    Entity.PlkIdContainerConsumptionType = value;
                    RaisePropertyChanged(() => PlkIdContainerConsumptionType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.PlkIdFuelCorrectionTypeAttribute"/>
        /// </summary>
        public string PlkIdFuelCorrectionTypeAttribute
        {
            get { return Entity != null ? Entity.PlkIdFuelCorrectionTypeAttribute : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdFuelCorrectionTypeAttribute, value))
                {
                    Entity.PlkIdFuelCorrectionTypeAttribute = value;
                    RaisePropertyChanged(() => PlkIdFuelCorrectionTypeAttribute);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.PlkIdFuelType"/>
        /// </summary>
        public string? PlkIdFuelType
        {
            get { return Entity != null ? Entity.PlkIdFuelType : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdFuelType, value))
                {
                    Entity.PlkIdFuelType = value;
                    RaisePropertyChanged(() => PlkIdFuelType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.PlkTypeId"/>
        /// </summary>
        public string? PlkTypeId
        {
            get { return Entity != null ? Entity.PlkTypeId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkTypeId, value))
                {
                    Entity.PlkTypeId = value;
                    RaisePropertyChanged(() => PlkTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.PlkUnitId"/>
        /// </summary>
        public string? PlkUnitId
        {
            get { return Entity != null ? Entity.PlkUnitId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkUnitId, value))
                {
                    // PlkUnitId and UnitName are stored independently; changing the id does not
                    // refresh the name.
                    Entity.PlkUnitId = value;
                    RaisePropertyChanged(() => PlkUnitId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.Remarks"/>
        /// </summary>
        public string? Remarks
        {
            get { return Entity != null ? Entity.Remarks : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.Remarks, value))
                {
                    Entity.Remarks = value;
                    RaisePropertyChanged(() => Remarks);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            get { return Entity != null ? Entity.StartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.TankCapacity"/>
        /// </summary>
        public decimal? TankCapacity
        {
            get { return Entity != null ? Entity.TankCapacity : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TankCapacity, value))
                {
                    Entity.TankCapacity = value;
                    RaisePropertyChanged(() => TankCapacity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.TankId"/>
        /// </summary>
        public string? TankId
        {
            get { return Entity != null ? Entity.TankId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.TankId, value))
                {
                    // TankId and TankName are kept separately; setting one leaves the other
                    // unchanged.
                    Entity.TankId = value;
                    RaisePropertyChanged(() => TankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.TankName"/>
        /// </summary>
        public string? TankName
        {
            get { return Entity != null ? Entity.TankName : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.TankName, value))
                {
                    Entity.TankName = value;
                    RaisePropertyChanged(() => TankName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.TextValue"/>
        /// </summary>
        public string? TextValue
        {
            get { return Entity != null ? Entity.TextValue : default(string?); }
            set
            {
                // TextValue, NumericValue, BooleanValue and DateValue are independent slots:
                // setting one leaves the others as they were, and nothing here picks which of them
                // applies.
                if (Entity != null && !Equals(Entity.TextValue, value))
                {
                    Entity.TextValue = value;
                    RaisePropertyChanged(() => TextValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.UniqueIdenifier"/>
        /// </summary>
        public Guid UniqueIdenifier
        {
            get { return Entity != null ? Entity.UniqueIdenifier : default(Guid); }
            set
            {
                if (Entity != null && !Equals(Entity.UniqueIdenifier, value))
                {
                    Entity.UniqueIdenifier = value;
                    RaisePropertyChanged(() => UniqueIdenifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionAttributeDetail.UnitName"/>
        /// </summary>
        public string? UnitName
        {
            get { return Entity != null ? Entity.UnitName : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.UnitName, value))
                {
                    Entity.UnitName = value;
                    RaisePropertyChanged(() => UnitName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Backing field for Items, held only in the view model; this class never copies it to the
        /// entity.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel _items;
        /// <summary>
        /// The documents attached to the attribute.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            // Stores through the base's Set with the field by reference and does not call
            // AddConditionalIsDirty, unlike the entity-backed setters.
            set { Set(() => Items, ref _items, value); }
        }
        #endregion

        #region Tanker cargo

        /// <summary>
        /// Keeps the int default of 0 until a caller sets it; nothing in this class numbers
        /// entries.
        /// </summary>
        private int _serialNumber;
        /// <summary>
        /// The entry's number in its list; 0 for an entry not in the list yet.
        /// </summary>
        public int SerialNumber
        {
            get { return _serialNumber; }
            // Like each tanker cargo setter, it stores into a field through Set and leaves the
            // entity untouched.
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }

        /// <summary>
        /// Held by reference as given; this class reads nothing from it, so SFOCValue and the
        /// capacities are not filled from it here.
        /// </summary>
        private EvraTo.Framework.Common.ModuleNavigation.VoyageReporting.VoyageListParameter _parameter;
        /// <summary>
        /// The wizard's navigation parameter.
        /// </summary>
        public EvraTo.Framework.Common.ModuleNavigation.VoyageReporting.VoyageListParameter Parameter
        {
            get { return _parameter; }
            set { Set(() => Parameter, ref _parameter, value); }
        }

        /// <summary>
        /// Not nullable, so an unset value reads as 0 and cannot be told apart from a real zero.
        /// </summary>
        private decimal _sFOCValue;
        /// <summary>
        /// The vessel's specific fuel oil consumption, as the parameter gives it.
        /// </summary>
        public decimal SFOCValue
        {
            get { return _sFOCValue; }
            set { Set(() => SFOCValue, ref _sFOCValue, value); }
        }

        /// <summary>
        /// Kept as a plain string that nothing here checks against a set of keys.
        /// GetConsumptionValue does not read it, so the reading difference is computed whatever its
        /// value.
        /// </summary>
        private string _consumptionType;
        /// <summary>
        /// Whether the consumption is measured or calculated (a ConsumptionType key).
        /// </summary>
        public string ConsumptionType
        {
            get { return _consumptionType; }
            set { Set(() => ConsumptionType, ref _consumptionType, value); }
        }

        /// <summary>
        /// Nullable, so null stands for an unknown count, distinct from 0.
        /// </summary>
        private int? _reeferCountCapacity;
        /// <summary>
        /// The vessel's reefer plugs.
        /// </summary>
        public int? ReeferCountCapacity
        {
            get { return _reeferCountCapacity; }
            set { Set(() => ReeferCountCapacity, ref _reeferCountCapacity, value); }
        }

        /// <summary>
        /// Nullable like ReeferCountCapacity, and likewise stored in a field rather than the
        /// entity.
        /// </summary>
        private int? _nonReeferCapacity;
        /// <summary>
        /// The vessel's container places that are no reefer plugs.
        /// </summary>
        public int? NonReeferCapacity
        {
            get { return _nonReeferCapacity; }
            set { Set(() => NonReeferCapacity, ref _nonReeferCapacity, value); }
        }

        /// <summary>
        /// Recalculates the consumption, when the counts it rests on change.
        /// </summary>
        public Action CalculationAction { get; set; }

        /// <summary>
        /// Both readings of the measuring device are given, and the end one is not below the
        /// start one.
        /// </summary>
        public void CreateTankerValidations()
        {
            // Each rule returns string.Empty when its value passes; the start rule only demands a
            // value.
            AddPropertyValidation(() => FcaStartReading, () => !FcaStartReading.HasValue ? "Start reading cannot be blank." : string.Empty);
            // Checks blank first and compares only when a start reading exists, so with no start
            // any end value passes this rule. With start 1200.5, an end of 1180 fails; an end of
            // 1200.5 passes, since only a strictly lower end is rejected.
            AddPropertyValidation(() => FcaEndReading, () => !FcaEndReading.HasValue ? "End reading cannot be blank."
                : FcaStartReading.HasValue && FcaEndReading < FcaStartReading ? "End reading cannot be less than the start reading." : string.Empty);
        }

        /// <summary>
        /// The consumption is what the measuring device counted: the end reading less the start
        /// reading; none while a reading is missing.
        /// </summary>
        public void GetConsumptionValue()
        {
            // Both readings must be present, otherwise NumericValue is set to null, clearing an
            // earlier result. With start 1200.5 and end 1250.75 it becomes 50.25; with start 100
            // and end 90 it becomes -10, as this method does not check the order of the readings.
            NumericValue = FcaStartReading.HasValue && FcaEndReading.HasValue ? FcaEndReading - FcaStartReading : null;
        }

        #endregion
    }
}
