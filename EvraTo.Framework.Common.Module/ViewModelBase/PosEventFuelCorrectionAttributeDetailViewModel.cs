/*
 * Wraps one fuel correction attribute entity so views can bind to it. Each entity-backed property
 * reads straight from the wrapped entity. On a real change it writes the entity, raises its change
 * notification and then asks the base for a conditional dirty mark. With no entity, reads give the
 * type's default and writes are dropped. The last three properties live only in the view model and
 * go through the base Set helper, so they never touch the entity.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A pos event fuel correction attribute detail, as its views show and edit it.
    /// </summary>
    public class PosEventFuelCorrectionAttributeDetailViewModel : BaseEntityWrapper<PosEventFuelCorrectionAttributeDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity. The third base argument is false here, where the detail view
        /// model's new-record constructor passes true; the dirty-marking and delete-confirmation
        /// flags are passed through unchanged.
        /// </summary>
        public PosEventFuelCorrectionAttributeDetailViewModel(PosEventFuelCorrectionAttributeDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Sets up no entity in this class. Every property below checks Entity for null, so a
        /// wrapper built this way reads defaults and ignores writes until an entity is present.
        /// </summary>
        public PosEventFuelCorrectionAttributeDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.ArrivalContainerCount"/>
        /// </summary>
        public int? ArrivalContainerCount
        {
            // With no entity this yields null rather than 0, so a bound field shows empty instead
            // of a zero count.
            get { return Entity != null ? Entity.ArrivalContainerCount : default(int?); }
            set
            {
                // object.Equals boxes both sides, so null against null counts as equal and nothing
                // happens, and 5 set over 5 is skipped as well. Setting 5 over null, or null over
                // 5, goes through.
                if (Entity != null && !Equals(Entity.ArrivalContainerCount, value))
                {
                    // The entity is written before the notification because the getter reads the
                    // entity; notifying first would let a bound view read the old value.
                    Entity.ArrivalContainerCount = value;
                    RaisePropertyChanged(() => ArrivalContainerCount);
                    // Reached only after a real change, so a repeated value or a write with no
                    // entity leaves the dirty state alone; whether the row is actually marked is
                    // decided in the base.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.BooleanValue"/>
        /// </summary>
        public bool? BooleanValue
        {
            // A nullable bool keeps three states, and with no entity the getter gives null, not
            // false.
            get { return Entity != null ? Entity.BooleanValue : default(bool?); }
            set
            {
                // Null, true and false all differ under this check: moving from null to false is a
                // change and reaches the dirty mark.
                if (Entity != null && !Equals(Entity.BooleanValue, value))
                {
                    Entity.BooleanValue = value;
                    RaisePropertyChanged(() => BooleanValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.CategoryName"/>
        /// </summary>
        public string CategoryName
        {
            get { return Entity != null ? Entity.CategoryName : default(string); }
            set
            {
                // String comparison here is ordinal and case-sensitive, and null differs from the
                // empty string, so "a" to "A" or null to "" each counts as a change.
                if (Entity != null && !Equals(Entity.CategoryName, value))
                {
                    Entity.CategoryName = value;
                    RaisePropertyChanged(() => CategoryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.CdaId"/>
        /// </summary>
        public string CdaId
        {
            get { return Entity != null ? Entity.CdaId : default(string); }
            set
            {
                // Any string, including null, is stored as given; nothing here checks that the id
                // refers to anything.
                if (Entity != null && !Equals(Entity.CdaId, value))
                {
                    Entity.CdaId = value;
                    RaisePropertyChanged(() => CdaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.ConsiderForCII"/>
        /// </summary>
        public bool ConsiderForCII
        {
            // A plain bool: with no entity this reads false, the same as a stored false, so this
            // property alone cannot tell the two apart.
            get { return Entity != null ? Entity.ConsiderForCII : default(bool); }
            set
            {
                // For a non-nullable bool only a flip between true and false passes this check.
                if (Entity != null && !Equals(Entity.ConsiderForCII, value))
                {
                    Entity.ConsiderForCII = value;
                    RaisePropertyChanged(() => ConsiderForCII);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.ContainerConsumptionTypeName"/>
        /// </summary>
        public string ContainerConsumptionTypeName
        {
            get { return Entity != null ? Entity.ContainerConsumptionTypeName : default(string); }
            set
            {
                // Only the name is written; PlkIdContainerConsumptionType is a separate property,
                // and neither setter updates the other.
                if (Entity != null && !Equals(Entity.ContainerConsumptionTypeName, value))
                {
                    Entity.ContainerConsumptionTypeName = value;
                    RaisePropertyChanged(() => ContainerConsumptionTypeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.ContainerCountChecked"/>
        /// </summary>
        public bool? ContainerCountChecked
        {
            get { return Entity != null ? Entity.ContainerCountChecked : default(bool?); }
            set
            {
                // Stored on its own: changing ArrivalContainerCount or DepartureContainerCount
                // does not reset or recompute this flag.
                if (Entity != null && !Equals(Entity.ContainerCountChecked, value))
                {
                    Entity.ContainerCountChecked = value;
                    RaisePropertyChanged(() => ContainerCountChecked);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.DateValue"/>
        /// </summary>
        public DateTime? DateValue
        {
            get { return Entity != null ? Entity.DateValue : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a value that differs from
                // the stored one only in Kind counts as unchanged and is not written.
                if (Entity != null && !Equals(Entity.DateValue, value))
                {
                    Entity.DateValue = value;
                    RaisePropertyChanged(() => DateValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.DepartureContainerCount"/>
        /// </summary>
        public int? DepartureContainerCount
        {
            get { return Entity != null ? Entity.DepartureContainerCount : default(int?); }
            set
            {
                // Not compared with ArrivalContainerCount and not checked for sign; any int, or
                // null, is stored.
                if (Entity != null && !Equals(Entity.DepartureContainerCount, value))
                {
                    Entity.DepartureContainerCount = value;
                    RaisePropertyChanged(() => DepartureContainerCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            get { return Entity != null ? Entity.EndDate : default(DateTime?); }
            set
            {
                // Not compared with StartDate, so an end before the start is stored as given.
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.EndReading"/>
        /// </summary>
        public decimal? EndReading
        {
            get { return Entity != null ? Entity.EndReading : default(decimal?); }
            set
            {
                // Decimal equality ignores scale: setting 12.5 over a stored 12.50 counts as
                // unchanged, and the entity keeps 12.50.
                if (Entity != null && !Equals(Entity.EndReading, value))
                {
                    Entity.EndReading = value;
                    RaisePropertyChanged(() => EndReading);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.EquipmentName"/>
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
        /// <see cref="PosEventFuelCorrectionAttributeDetail.FcaId"/>
        /// </summary>
        public string FcaId
        {
            get { return Entity != null ? Entity.FcaId : default(string); }
            set
            {
                // The detail view model's save step removes attributes whose FcaId is null, empty
                // or whitespace and whose four value fields are all null, so this id decides
                // whether an empty attribute survives.
                if (Entity != null && !Equals(Entity.FcaId, value))
                {
                    Entity.FcaId = value;
                    RaisePropertyChanged(() => FcaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.FcdId"/>
        /// </summary>
        public string FcdId
        {
            get { return Entity != null ? Entity.FcdId : default(string); }
            set
            {
                // The detail view model's SetColumns copies its row's FcdId into attributes it
                // creates. A later change to the row's FcdId does not reach attributes that
                // already exist.
                if (Entity != null && !Equals(Entity.FcdId, value))
                {
                    Entity.FcdId = value;
                    RaisePropertyChanged(() => FcdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.FuelType"/>
        /// </summary>
        public string FuelType
        {
            get { return Entity != null ? Entity.FuelType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FuelType, value))
                {
                    Entity.FuelType = value;
                    RaisePropertyChanged(() => FuelType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.GradeId"/>
        /// </summary>
        public string GradeId
        {
            get { return Entity != null ? Entity.GradeId : default(string); }
            set
            {
                // Only the id is written; GradeName is set separately and is not looked up from it
                // here.
                if (Entity != null && !Equals(Entity.GradeId, value))
                {
                    Entity.GradeId = value;
                    RaisePropertyChanged(() => GradeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.GradeName"/>
        /// </summary>
        public string GradeName
        {
            get { return Entity != null ? Entity.GradeName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.GradeName, value))
                {
                    Entity.GradeName = value;
                    RaisePropertyChanged(() => GradeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Only sets the flag on the entity; the attribute stays in whatever list holds it.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.NumericValue"/>
        /// </summary>
        public decimal? NumericValue
        {
            get { return Entity != null ? Entity.NumericValue : default(decimal?); }
            set
            {
                // One of the four value fields the detail view model's save step checks, with
                // BooleanValue, DateValue and TextValue. Zero is not null, so a new attribute
                // holding 0 is kept.
                if (Entity != null && !Equals(Entity.NumericValue, value))
                {
                    Entity.NumericValue = value;
                    RaisePropertyChanged(() => NumericValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.PlkCategoryId"/>
        /// </summary>
        public string PlkCategoryId
        {
            get { return Entity != null ? Entity.PlkCategoryId : default(string); }
            set
            {
                // Written independently of CategoryName; neither setter changes the other.
                if (Entity != null && !Equals(Entity.PlkCategoryId, value))
                {
                    Entity.PlkCategoryId = value;
                    RaisePropertyChanged(() => PlkCategoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.PlkIdContainerConsumptionType"/>
        /// </summary>
        public string PlkIdContainerConsumptionType
        {
            get { return Entity != null ? Entity.PlkIdContainerConsumptionType : default(string); }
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
        /// <see cref="PosEventFuelCorrectionAttributeDetail.PlkIdFuelCorrectionTypeAttribute"/>
        /// </summary>
        public string PlkIdFuelCorrectionTypeAttribute
        {
            get { return Entity != null ? Entity.PlkIdFuelCorrectionTypeAttribute : default(string); }
            set
            {
                // This is the key that the detail view model's SetColumns and
                // SetColumnListForSummary match against a column's Identifier. After changing it,
                // the next SetColumns call finds no attribute for the old key and adds a new one.
                if (Entity != null && !Equals(Entity.PlkIdFuelCorrectionTypeAttribute, value))
                {
                    Entity.PlkIdFuelCorrectionTypeAttribute = value;
                    RaisePropertyChanged(() => PlkIdFuelCorrectionTypeAttribute);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.PlkIdFuelType"/>
        /// </summary>
        public string PlkIdFuelType
        {
            get { return Entity != null ? Entity.PlkIdFuelType : default(string); }
            set
            {
                // Written independently of FuelType; the id and the name can disagree if only one
                // is set.
                if (Entity != null && !Equals(Entity.PlkIdFuelType, value))
                {
                    Entity.PlkIdFuelType = value;
                    RaisePropertyChanged(() => PlkIdFuelType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.PlkTypeId"/>
        /// </summary>
        public string PlkTypeId
        {
            get { return Entity != null ? Entity.PlkTypeId : default(string); }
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
        /// <see cref="PosEventFuelCorrectionAttributeDetail.PlkUnitId"/>
        /// </summary>
        public string PlkUnitId
        {
            get { return Entity != null ? Entity.PlkUnitId : default(string); }
            set
            {
                // Separate from UnitId and UnitName, and no setter here keeps the three in step.
                if (Entity != null && !Equals(Entity.PlkUnitId, value))
                {
                    Entity.PlkUnitId = value;
                    RaisePropertyChanged(() => PlkUnitId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.Remarks"/>
        /// </summary>
        public string Remarks
        {
            get { return Entity != null ? Entity.Remarks : default(string); }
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
        /// <see cref="PosEventFuelCorrectionAttributeDetail.StartDate"/>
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
        /// <see cref="PosEventFuelCorrectionAttributeDetail.StartReading"/>
        /// </summary>
        public decimal? StartReading
        {
            get { return Entity != null ? Entity.StartReading : default(decimal?); }
            set
            {
                // Not checked against EndReading, so a start above the end is stored as given.
                if (Entity != null && !Equals(Entity.StartReading, value))
                {
                    Entity.StartReading = value;
                    RaisePropertyChanged(() => StartReading);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.TankCapacity"/>
        /// </summary>
        public decimal? TankCapacity
        {
            get { return Entity != null ? Entity.TankCapacity : default(decimal?); }
            set
            {
                // No bound check against the readings; any decimal, or null, is stored.
                if (Entity != null && !Equals(Entity.TankCapacity, value))
                {
                    Entity.TankCapacity = value;
                    RaisePropertyChanged(() => TankCapacity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.TankId"/>
        /// </summary>
        public string TankId
        {
            get { return Entity != null ? Entity.TankId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TankId, value))
                {
                    // Only the id is written; TankName and TankCapacity are left as they are.
                    Entity.TankId = value;
                    RaisePropertyChanged(() => TankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.TankName"/>
        /// </summary>
        public string TankName
        {
            get { return Entity != null ? Entity.TankName : default(string); }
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
        /// <see cref="PosEventFuelCorrectionAttributeDetail.TextValue"/>
        /// </summary>
        public string TextValue
        {
            get { return Entity != null ? Entity.TextValue : default(string); }
            set
            {
                // An empty string is not null, so an unsaved attribute whose TextValue is ""
                // counts as holding a value in the save step and is kept.
                if (Entity != null && !Equals(Entity.TextValue, value))
                {
                    Entity.TextValue = value;
                    RaisePropertyChanged(() => TextValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.UniqueIdenifier"/>
        /// </summary>
        public Guid UniqueIdenifier
        {
            // With no entity this is Guid.Empty, which looks the same as an entity whose id was
            // never set.
            get { return Entity != null ? Entity.UniqueIdenifier : default(Guid); }
            set
            {
                // Guid equality compares the value, so assigning an equal Guid built elsewhere is
                // skipped.
                if (Entity != null && !Equals(Entity.UniqueIdenifier, value))
                {
                    Entity.UniqueIdenifier = value;
                    RaisePropertyChanged(() => UniqueIdenifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.UnitId"/>
        /// </summary>
        public string UnitId
        {
            get { return Entity != null ? Entity.UnitId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UnitId, value))
                {
                    Entity.UnitId = value;
                    RaisePropertyChanged(() => UnitId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionAttributeDetail.UnitName"/>
        /// </summary>
        public string UnitName
        {
            get { return Entity != null ? Entity.UnitName : default(string); }
            set
            {
                // Written independently of UnitId and PlkUnitId.
                if (Entity != null && !Equals(Entity.UnitName, value))
                {
                    Entity.UnitName = value;
                    RaisePropertyChanged(() => UnitName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Equipment row

        /// <summary>
        /// Kept in the view model only. Nothing in this class writes it to the entity or calls
        /// AddConditionalIsDirty for it; Set handles the notification.
        /// </summary>
        private string _typeName;
        /// <summary>
        /// The name of the attribute's type.
        /// </summary>
        public string TypeName
        {
            get { return _typeName; }
            set { Set(() => TypeName, ref _typeName, value); }
        }

        /// <summary>
        /// Separate from any count on the entity. It changes only when assigned, not when the Items
        /// collection gains or loses documents.
        /// </summary>
        private int _attachmentCount;
        /// <summary>
        /// The number of documents attached to the attribute.
        /// </summary>
        public int AttachmentCount
        {
            get { return _attachmentCount; }
            set { Set(() => AttachmentCount, ref _attachmentCount, value); }
        }

        /// <summary>
        /// Replacing the collection raises a change through Set. Documents added to or removed from
        /// the collection itself do not pass through this setter.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel _items;
        /// <summary>
        /// The documents attached to the attribute.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        #endregion
    }
}
