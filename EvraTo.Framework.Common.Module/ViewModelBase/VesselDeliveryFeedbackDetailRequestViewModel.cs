/*
 * Wraps a vessel delivery feedback detail request for views: a company id and an optional start
 * and end date. One constructor wraps a given entity. The other creates an empty one and passes
 * true as the third base argument, where the first passes false. Setters write only real changes,
 * then notify and call AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel delivery feedback detail request, as its views show and edit it.
    /// </summary>
    public class VesselDeliveryFeedbackDetailRequestViewModel : BaseEntityWrapper<VesselDeliveryFeedbackDetailRequest>
    {
        #region Constructors

        /// <summary>
        /// The constructor that follows starts from a new empty request and always asks for delete
        /// confirmation, whereas this one lets the caller choose.
        /// </summary>
        public VesselDeliveryFeedbackDetailRequestViewModel(VesselDeliveryFeedbackDetailRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public VesselDeliveryFeedbackDetailRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new VesselDeliveryFeedbackDetailRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselDeliveryFeedbackDetailRequest.CmpId"/>
        /// </summary>
        public string CmpId
        {
            get { return Entity != null ? Entity.CmpId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CmpId, value))
                {
                    Entity.CmpId = value;
                    RaisePropertyChanged(() => CmpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselDeliveryFeedbackDetailRequest.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            // default(DateTime?) is null, so an absent entity reads as no date.
            get { return Entity != null ? Entity.StartDate : default(DateTime?); }
            set
            {
                // Two nulls are equal, and DateTime equality compares ticks only, so a value that
                // differs from the stored one only in Kind is not a change.
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselDeliveryFeedbackDetailRequest.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            get { return Entity != null ? Entity.EndDate : default(DateTime?); }
            set
            {
                // Each date is written on its own; nothing here relates EndDate to StartDate.
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
