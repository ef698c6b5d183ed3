/*
 * Wraps a pay scale item detail entity for editing. Each property reads from the wrapped entity
 * and, on a real change, writes to it, raises a change notification and calls
 * AddConditionalIsDirty; while no entity is held, getters return null or a default and setters do
 * nothing. The extra constructor turns an instance into a row of an editable pay element list. It
 * snapshots the loaded values into the Old* properties and stores two callbacks supplied by the
 * owning list. Picking a pay item through SelectedPayItem copies that item's fields onto the row
 * and tells the list which item was released, and each real change of PayItemValue triggers the
 * seniority total callback through the row's own PropertyChanged handler.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A pay roll pay scale item detail, as its views show and edit it.
    /// </summary>
    public class PayRollPayScaleItemDetailViewModel : BaseEntityWrapper<PayRollPayScaleItemDetail>
    {
        #region Constructors

        /// <summary>
        /// No entity is passed here. While Entity is null the getters return null or the type
        /// default and every setter returns without effect.
        /// </summary>
        public PayRollPayScaleItemDetailViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity. False goes to the base's third argument, where the
        /// empty-entity constructor below passes true, and the two flags are forwarded unchanged.
        /// </summary>
        public PayRollPayScaleItemDetailViewModel(PayRollPayScaleItemDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public PayRollPayScaleItemDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PayRollPayScaleItemDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PayRollPayScaleItemDetail.PayItemId"/>
        /// </summary>
        public string PayItemId
        {
            // The null-conditional read means a view model without an entity shows null rather
            // than throwing.
            get { return Entity?.PayItemId; }
            set
            {
                // This is the static object.Equals, so two nulls count as equal and strings
                // compare by content and case. Changing "abc" to "ABC" is a change; setting the
                // same text again neither notifies nor touches dirty state.
                if (Entity != null && !Equals(Entity.PayItemId, value))
                {
                    Entity.PayItemId = value;
                    // The entity is written first, so listeners that read PayItemId in response to
                    // this notification see the new value.
                    RaisePropertyChanged(() => PayItemId);
                    // This is reached only on a real change, so repeated identical writes from a
                    // binding never call AddConditionalIsDirty.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayRollPayScaleItemDetail.PayScaleColumnNumber"/>
        /// </summary>
        public string PayScaleColumnNumber
        {
            get { return Entity?.PayScaleColumnNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.PayScaleColumnNumber, value))
                {
                    Entity.PayScaleColumnNumber = value;
                    RaisePropertyChanged(() => PayScaleColumnNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayRollPayScaleItemDetail.PayItemDescription"/>
        /// </summary>
        public string PayItemDescription
        {
            get { return Entity?.PayItemDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.PayItemDescription, value))
                {
                    Entity.PayItemDescription = value;
                    RaisePropertyChanged(() => PayItemDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayRollPayScaleItemDetail.PayItemValue"/>
        /// </summary>
        public decimal? PayItemValue
        {
            get { return Entity?.PayItemValue; }
            set
            {
                // For boxed decimals Equals compares numerically, so replacing 5.0 with 5.00 is no
                // change and the entity keeps 5.0, while null against any number is a change.
                if (Entity != null && !Equals(Entity.PayItemValue, value))
                {
                    Entity.PayItemValue = value;
                    // The handler subscribed in the list-row constructor listens for this
                    // notification to trigger the seniority total recalculation.
                    RaisePropertyChanged(() => PayItemValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayRollPayScaleItemDetail.PayItemSequence"/>
        /// </summary>
        public int? PayItemSequence
        {
            get { return Entity?.PayItemSequence; }
            set
            {
                if (Entity != null && !Equals(Entity.PayItemSequence, value))
                {
                    Entity.PayItemSequence = value;
                    RaisePropertyChanged(() => PayItemSequence);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayRollPayScaleItemDetail.IsNotIncludeInPayScaleTotal"/>
        /// </summary>
        public bool? IsNotIncludeInPayScaleTotal
        {
            get { return Entity?.IsNotIncludeInPayScaleTotal; }
            set
            {
                if (Entity != null && !Equals(Entity.IsNotIncludeInPayScaleTotal, value))
                {
                    Entity.IsNotIncludeInPayScaleTotal = value;
                    RaisePropertyChanged(() => IsNotIncludeInPayScaleTotal);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayRollPayScaleItemDetail.IsRequiredForLetter"/>
        /// </summary>
        public bool IsRequiredForLetter
        {
            // The property is non-nullable, so with no entity the view reads false rather than
            // null.
            get { return Entity != null ? Entity.IsRequiredForLetter : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsRequiredForLetter, value))
                {
                    Entity.IsRequiredForLetter = value;
                    RaisePropertyChanged(() => IsRequiredForLetter);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayRollPayScaleItemDetail.IsDeduction"/>
        /// </summary>
        public bool? IsDeduction
        {
            get { return Entity?.IsDeduction; }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeduction, value))
                {
                    Entity.IsDeduction = value;
                    RaisePropertyChanged(() => IsDeduction);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayRollPayScaleItemDetail.PayScalePayAttribute"/>
        /// </summary>
        public int PayScalePayAttribute
        {
            // With no entity this reads 0, the int default.
            get { return Entity != null ? Entity.PayScalePayAttribute : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.PayScalePayAttribute, value))
                {
                    Entity.PayScalePayAttribute = value;
                    RaisePropertyChanged(() => PayScalePayAttribute);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Editable pay element row

        /// <summary>
        /// Both callbacks stay null unless the list-row constructor runs. They are invoked with ?.,
        /// so rows built by the other constructors never call out.
        /// </summary>
        private readonly Action<PayRollPayScaleItemDetail, string> _updatePayElements;
        private readonly Action _updateTotalSeniorityRate;

        /// <summary>
        /// A row of an editable pay element list. <paramref name="updatePayElements"/> is told when
        /// the row takes another pay item (the released item and the new pay item id), so the other
        /// rows' pickers get it back; <paramref name="updateTotalSeniorityRate"/> when its value
        /// changes. The loaded values are kept as the Old* values a cancel restores.
        /// </summary>
        public PayRollPayScaleItemDetailViewModel(PayRollPayScaleItemDetail entity, INavigationContext navigationContext, Action<PayRollPayScaleItemDetail, string> updatePayElements, Action updateTotalSeniorityRate)
            : this(entity, navigationContext)
        {
            _updatePayElements = updatePayElements;
            _updateTotalSeniorityRate = updateTotalSeniorityRate;
            // These are snapshots of the loaded values. Later edits do not update them, so they
            // keep what the row started with.
            OldPayItemId = entity?.PayItemId;
            OldPayItemValue = entity?.PayItemValue;
            OldPayItemDescription = entity?.PayItemDescription;
            OldColumnNumber = entity?.PayScaleColumnNumber;
            // Only a row that already has a pay item starts with a selection; otherwise
            // SelectedPayItem starts null.
            if (entity?.PayItemId != null)
            {
                // The value is written to the field, not through the setter, so building the row
                // neither invokes _updatePayElements nor raises notifications. The selection is a
                // new detail that carries only the id, description, value and column.
                _selectedPayItem = new PayRollPayScaleItemDetail { PayItemId = entity.PayItemId, PayItemDescription = entity.PayItemDescription, PayItemValue = entity.PayItemValue, PayScaleColumnNumber = entity.PayScaleColumnNumber };
            }
            // Any PropertyChanged for PayItemValue calls the seniority total callback, and the
            // setter raises that only on a real change. Notifications for other properties are
            // ignored here.
            PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(PayItemValue))
                {
                    _updateTotalSeniorityRate?.Invoke();
                }
            };
        }

        /// <summary>
        /// These are plain auto-properties with no change notification. IsPayElementVaueUpdated
        /// compares PayItemValue against OldPayItemValue.
        /// </summary>
        public string OldPayItemId { get; set; }
        public decimal? OldPayItemValue { get; set; }
        public string OldPayItemDescription { get; set; }
        public string OldColumnNumber { get; set; }

        /// <summary>
        /// The row-only fields below live on the view model and are never written to the entity.
        /// </summary>
        private int _serialNumber;
        /// <summary>
        /// The row's number in its list.
        /// </summary>
        public int SerialNumber
        {
            get { return _serialNumber; }
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }

        private bool _isNewRow;
        /// <summary>
        /// Whether the row was added by the user.
        /// </summary>
        public bool IsNewRow
        {
            get { return _isNewRow; }
            set { Set(() => IsNewRow, ref _isNewRow, value); }
        }

        private SpecialisedObservableCollection<PayRollPayScaleItemDetail> _payItems;
        /// <summary>
        /// The pay items the row can pick from.
        /// </summary>
        public SpecialisedObservableCollection<PayRollPayScaleItemDetail> PayItems
        {
            get { return _payItems; }
            set { Set(() => PayItems, ref _payItems, value); }
        }

        private PayRollPayScaleItemDetail _selectedPayItem;
        /// <summary>
        /// The picked pay item: the row takes its id, description and column, and the released
        /// item is handed back to the list.
        /// </summary>
        public PayRollPayScaleItemDetail SelectedPayItem
        {
            get { return _selectedPayItem; }
            set
            {
                // The old selection is captured before Set replaces the field, so the callback can
                // hand the previous item back.
                var released = _selectedPayItem;
                // Nothing below runs when Set reports no change or the new value is null. A null
                // still clears the field, but the row keeps its pay item fields and the callback
                // is not invoked.
                if (Set(() => SelectedPayItem, ref _selectedPayItem, value) && value != null)
                {
                    // Each field goes through its own property setter, so each one notifies and
                    // calls AddConditionalIsDirty only if it differs. PayItemValue is not copied,
                    // so the row keeps its value.
                    PayItemId = value.PayItemId;
                    PayItemDescription = value.PayItemDescription;
                    PayScaleColumnNumber = value.PayScaleColumnNumber;
                    IsDeduction = value.IsDeduction;
                    IsNotIncludeInPayScaleTotal = value.IsNotIncludeInPayScaleTotal;
                    PayItemSequence = value.PayItemSequence;
                    // This runs after the row is updated. For example, a row holding item A that
                    // picks B ends up with B's id and calls the callback with A's detail and B's
                    // id. On the first pick, released is null for a new row or the seeded detail
                    // for a loaded one.
                    _updatePayElements?.Invoke(released, value.PayItemId);
                }
            }
        }

        /// <summary>
        /// Whether the row is one of the two seniority rates (rank and company).
        /// </summary>
        public bool IsSeniorityElement => PayItemId != null && (PayItemId == PayScaleItems.D_Sr_Rank_ID.GetCachedKey() || PayItemId == PayScaleItems.D_Sr_Company_ID.GetCachedKey());

        /// <summary>
        /// Nothing in this class computes this flag; it is only stored and notified.
        /// </summary>
        private bool _isTotalRateSeniorityExceeded;
        /// <summary>
        /// Whether the rank and company seniority rates together exceed the pay scale's max payout.
        /// </summary>
        public bool IsTotalRateSeniorityExceeded
        {
            get { return _isTotalRateSeniorityExceeded; }
            set { Set(() => IsTotalRateSeniorityExceeded, ref _isTotalRateSeniorityExceeded, value); }
        }

        private string _totalSeniorityRateExceededMessage;
        /// <summary>
        /// This text accompanies IsTotalRateSeniorityExceeded. Nothing in this class sets it.
        /// </summary>
        public string TotalSeniorityRateExceededMessage
        {
            get { return _totalSeniorityRateExceededMessage; }
            set { Set(() => TotalSeniorityRateExceededMessage, ref _totalSeniorityRateExceededMessage, value); }
        }

        #endregion

        /// <summary>
        /// True when the user changed the value loaded with the row.
        /// </summary>
        public bool IsPayElementVaueUpdated => !Equals(PayItemValue, OldPayItemValue);

        /// <see cref="PayRollPayScaleItemDetail.IsSeniorityBandingsAdded"/>
        public bool IsSeniorityBandingsAdded
        {
            // This reads false when no entity is held.
            get { return Entity != null && Entity.IsSeniorityBandingsAdded; }
            set
            {
                // Unlike the other entity-backed setters, this one compares with != and does not
                // call AddConditionalIsDirty, so toggling it only notifies.
                if (Entity != null && Entity.IsSeniorityBandingsAdded != value)
                {
                    Entity.IsSeniorityBandingsAdded = value;
                    RaisePropertyChanged(() => IsSeniorityBandingsAdded);
                }
            }
        }
    }
}
