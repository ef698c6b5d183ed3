/*
 * Wraps an FRConfigSchedulePaymentRequest for binding. FspId, FleetId, Percent and IsDeleted read
 * from the wrapped Entity and write through to it. DueOn is a label held only on the wrapper. Each
 * pass-through setter changes the entity only when an entity is present and the new value differs.
 * It then raises change notification for its own property and calls AddConditionalIsDirty.
 */
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// A FR config schedule payment request, as its views show and edit it.
    /// </summary>
    public class FRConfigSchedulePaymentRequestViewModel : BaseEntityWrapper<FRConfigSchedulePaymentRequest>
    {
        #region Constructors

        /// <summary>
        /// Passes no entity to the base. While Entity is null, the getters below return defaults
        /// (null, or false for IsDeleted) and the setters ignore writes.
        /// </summary>
        public FRConfigSchedulePaymentRequestViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity. The base gets false as its third argument, where the
        /// new-record constructors of the sibling view models pass true with a freshly made entity.
        /// </summary>
        public FRConfigSchedulePaymentRequestViewModel(FRConfigSchedulePaymentRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FRConfigSchedulePaymentRequest.FspId"/>
        /// </summary>
        public string FspId
        {
            // With no entity the column reads null rather than throwing.
            get { return Entity != null ? Entity.FspId : default(string); }
            set
            {
                // Static Equals handles null on either side, so null to null is no change. A write
                // with no entity is silently dropped.
                if (Entity != null && !Equals(Entity.FspId, value))
                {
                    Entity.FspId = value;
                    RaisePropertyChanged(() => FspId);
                    // The entity is written before the notification, so handlers reading FspId see
                    // the new value. AddConditionalIsDirty comes last, after both.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Kept on the wrapper, not on the entity, so it is never written to
        /// FRConfigSchedulePaymentRequest.
        /// </summary>
        private string _dueOn;

        /// <summary>
        /// The tranche label ("Tranche N") the row shows in its due-on column.
        /// </summary>
        public string DueOn
        {
            get { return _dueOn; }
            // Set stores the label and notifies. Unlike the entity-backed setters, this one does
            // not call AddConditionalIsDirty itself.
            set { Set(() => DueOn, ref _dueOn, value); }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FRConfigSchedulePaymentRequest.FleetId"/>
        /// </summary>
        public string FleetId
        {
            get { return Entity != null ? Entity.FleetId : default(string); }
            set
            {
                // Same guard as FspId: no entity or an equal value means no write, no notification
                // and no dirty call.
                if (Entity != null && !Equals(Entity.FleetId, value))
                {
                    Entity.FleetId = value;
                    RaisePropertyChanged(() => FleetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FRConfigSchedulePaymentRequest.Percent"/>
        /// </summary>
        public decimal? Percent
        {
            get { return Entity != null ? Entity.Percent : default(decimal?); }
            set
            {
                // Boxed decimals compare by value. 5.0 and 5.00 count as equal and cause no write,
                // while null and 0 differ and do cause one.
                if (Entity != null && !Equals(Entity.Percent, value))
                {
                    Entity.Percent = value;
                    RaisePropertyChanged(() => Percent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FRConfigSchedulePaymentRequest.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // Without an entity a row reads as not deleted.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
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

        #endregion
    }
}
