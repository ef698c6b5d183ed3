/*
 * Wraps one charter order history row for editing, with change notification, dirty marking and a
 * validated order date. Each property reads and writes the wrapped entity through the same guarded
 * pattern and sends real changes through Changed. Both entity constructors register the order-date
 * rule, which asks the owner through two events for the charter's delivery date and for duplicate
 * dates. The owner must subscribe for those checks to run; without subscribers they pass.
 * CheckAnyValueFilled tells the owner whether a row holds any speed, rpm or consumption figure.
 */
using System;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Contracts.DtoClasses.CharterCruiseDetailTypes
{
    /// <summary>
    /// A charter order history row of the contracts' shape (<see cref="PosCharterHistory"/>), as
    /// the project order screens and the daily speed order edit it; the Common.Module wrapper of
    /// the same name holds the model's shape. Built in this module, beside its collection.
    /// </summary>
    public class PosCharterHistoryViewModel : BaseEntityWrapper<PosCharterHistory>
    {
        #region Constructors

        public PosCharterHistoryViewModel(PosCharterHistory entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
            // The rule's lambdas read the events when validation runs, not now, so an owner that
            // subscribes after construction is still consulted.
            AddValidations();
        }

        /// <summary>
        /// A new, empty row; the caller fills it in.
        /// </summary>
        public PosCharterHistoryViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PosCharterHistory(), navigationContext, true, isStartMarkingDirty, true)
        {
            AddValidations();
        }

        /// <summary>
        /// Passes no entity and registers no validations, so the order-date rule never applies to
        /// rows built this way.
        /// </summary>
        public PosCharterHistoryViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Every property here follows one pattern. With no Entity, the getter returns the type's
        /// default and the setter does nothing. A value equal by Equals, null to null included, is
        /// ignored. Otherwise the entity field is written and Changed notifies and marks the row
        /// dirty.
        /// </summary>
        public string ChtId { get { return Entity != null ? Entity.ChtId : default(string); } set { if (Entity != null && !Equals(Entity.ChtId, value)) { Entity.ChtId = value; Changed(nameof(ChtId)); } } }
        public decimal? HchAvgSpeed { get { return Entity != null ? Entity.HchAvgSpeed : default(decimal?); } set { if (Entity != null && !Equals(Entity.HchAvgSpeed, value)) { Entity.HchAvgSpeed = value; Changed(nameof(HchAvgSpeed)); } } }
        public decimal? HchCargoBoilOff { get { return Entity != null ? Entity.HchCargoBoilOff : default(decimal?); } set { if (Entity != null && !Equals(Entity.HchCargoBoilOff, value)) { Entity.HchCargoBoilOff = value; Changed(nameof(HchCargoBoilOff)); } } }
        public string HchComment { get { return Entity != null ? Entity.HchComment : default(string); } set { if (Entity != null && !Equals(Entity.HchComment, value)) { Entity.HchComment = value; Changed(nameof(HchComment)); } } }
        public bool HchDeleted { get { return Entity != null ? Entity.HchDeleted : default(bool); } set { if (Entity != null && !Equals(Entity.HchDeleted, value)) { Entity.HchDeleted = value; Changed(nameof(HchDeleted)); } } }
        public decimal? HchDo { get { return Entity != null ? Entity.HchDo : default(decimal?); } set { if (Entity != null && !Equals(Entity.HchDo, value)) { Entity.HchDo = value; Changed(nameof(HchDo)); } } }
        public decimal? HchFo { get { return Entity != null ? Entity.HchFo : default(decimal?); } set { if (Entity != null && !Equals(Entity.HchFo, value)) { Entity.HchFo = value; Changed(nameof(HchFo)); } } }
        public decimal? HchGo { get { return Entity != null ? Entity.HchGo : default(decimal?); } set { if (Entity != null && !Equals(Entity.HchGo, value)) { Entity.HchGo = value; Changed(nameof(HchGo)); } } }
        public string HchId { get { return Entity != null ? Entity.HchId : default(string); } set { if (Entity != null && !Equals(Entity.HchId, value)) { Entity.HchId = value; Changed(nameof(HchId)); } } }
        public decimal? HchLng { get { return Entity != null ? Entity.HchLng : default(decimal?); } set { if (Entity != null && !Equals(Entity.HchLng, value)) { Entity.HchLng = value; Changed(nameof(HchLng)); } } }
        public decimal? HchLsfo { get { return Entity != null ? Entity.HchLsfo : default(decimal?); } set { if (Entity != null && !Equals(Entity.HchLsfo, value)) { Entity.HchLsfo = value; Changed(nameof(HchLsfo)); } } }
        public DateTime? HchOrderUpdatedDate { get { return Entity != null ? Entity.HchOrderUpdatedDate : default(DateTime?); } set { if (Entity != null && !Equals(Entity.HchOrderUpdatedDate, value)) { Entity.HchOrderUpdatedDate = value; Changed(nameof(HchOrderUpdatedDate)); } } }
        public DateTime? HchOrderUpdatedToDate { get { return Entity != null ? Entity.HchOrderUpdatedToDate : default(DateTime?); } set { if (Entity != null && !Equals(Entity.HchOrderUpdatedToDate, value)) { Entity.HchOrderUpdatedToDate = value; Changed(nameof(HchOrderUpdatedToDate)); } } }
        public decimal? HchRpm { get { return Entity != null ? Entity.HchRpm : default(decimal?); } set { if (Entity != null && !Equals(Entity.HchRpm, value)) { Entity.HchRpm = value; Changed(nameof(HchRpm)); } } }
        public string PlkId { get { return Entity != null ? Entity.PlkId : default(string); } set { if (Entity != null && !Equals(Entity.PlkId, value)) { Entity.PlkId = value; Changed(nameof(PlkId)); } } }
        public string UserDisplayName { get { return Entity != null ? Entity.UserDisplayName : default(string); } set { if (Entity != null && !Equals(Entity.UserDisplayName, value)) { Entity.UserDisplayName = value; Changed(nameof(UserDisplayName)); } } }

        /// <summary>
        /// Asks the owning collection for the charter's delivery date.
        /// </summary>
        public event Func<DateTime?> GetCharterDeliveryDate;

        /// <summary>
        /// Asks the owning collection whether another row has the same order date.
        /// </summary>
        public event Func<PosCharterHistoryViewModel, bool> CheckHchOrderUpdatedDateForDuplicate;

        #endregion

        #region Methods

        /// <summary>
        /// The order date is required, cannot be before the charter's delivery date, and cannot
        /// repeat another row's.
        /// </summary>
        private void AddValidations()
        {
            // Checks run in order and the first failure wins; an empty string means valid. If no
            // delivery-date handler is subscribed or it returns null, the lifted comparison is
            // false and the check passes. The comparison is strict: a delivery on the 10th fails
            // an order dated the 9th but passes one dated the 10th. The duplicate check runs only
            // when a handler exists. With several handlers on either event, the last one's return
            // value is used.
            AddPropertyValidation(() => HchOrderUpdatedDate, () => !HchOrderUpdatedDate.HasValue ? "Order date cannot be blank."
                : GetCharterDeliveryDate?.Invoke() > HchOrderUpdatedDate ? "Order date cannot be before the charter delivery date."
                : CheckHchOrderUpdatedDateForDuplicate != null && CheckHchOrderUpdatedDateForDuplicate(this) ? "Order for same dated is already exist." : string.Empty);
        }

        /// <summary>
        /// Only reached after an actual value change, so assigning a property its current value
        /// neither notifies nor marks the row dirty.
        /// </summary>
        private void Changed(string propertyName)
        {
            RaisePropertyChanged(propertyName);
            AddConditionalIsDirty();
        }

        /// <summary>
        /// True when any speed, rpm or consumption of the row is filled in.
        /// </summary>
        public bool CheckAnyValueFilled()
        {
            // Only HasValue is tested, so a zero counts as filled. Dates, ids, the comment and the
            // deleted flag are ignored, so a row holding only an order date returns false.
            return HchAvgSpeed.HasValue || HchRpm.HasValue || HchFo.HasValue || HchDo.HasValue || HchGo.HasValue || HchLng.HasValue || HchLsfo.HasValue || HchCargoBoilOff.HasValue;
        }

        #endregion
    }
}
