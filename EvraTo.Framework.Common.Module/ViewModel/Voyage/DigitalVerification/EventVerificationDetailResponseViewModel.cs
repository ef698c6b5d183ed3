/*
 * Wraps an EventVerificationDetailResponse for binding, with each of its four properties reading
 * from and writing to the entity. Every setter follows the same sequence. It does nothing when
 * there is no entity or when the value equals the stored one. Otherwise it stores the value,
 * raises PropertyChanged for that property, then calls AddConditionalIsDirty. The wrapper keeps no
 * fields of its own, so all values live on the entity.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification
{
    /// <summary>
    /// A event verification detail response, as its views show and edit it.
    /// </summary>
    public class EventVerificationDetailResponseViewModel : BaseEntityWrapper<EventVerificationDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Hands the entity, the navigation context and both flags to the base, with false as the
        /// third base argument; isStartMarkingDirty and showDeleteConfirmation default to true when
        /// a caller omits them.
        /// </summary>
        public EventVerificationDetailResponseViewModel(EventVerificationDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Takes no entity. While Entity is null, every getter below returns its type's default
        /// (null list, 0, null), and every setter is ignored without a notification.
        /// </summary>
        public EventVerificationDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EventVerificationDetailResponse.DigitalVerificationAttributeDetail"/>
        /// </summary>
        public List<DigitalVerificationDetailResponse>? DigitalVerificationAttributeDetail
        {
            get { return Entity != null ? Entity.DigitalVerificationAttributeDetail : default(List<DigitalVerificationDetailResponse>?); }
            set
            {
                // object.Equals on a List compares references. Assigning a new list with the same
                // items still counts as a change, notifies and calls AddConditionalIsDirty, while
                // reassigning the same list instance does nothing.
                if (Entity != null && !Equals(Entity.DigitalVerificationAttributeDetail, value))
                {
                    Entity.DigitalVerificationAttributeDetail = value;
                    RaisePropertyChanged(() => DigitalVerificationAttributeDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EventVerificationDetailResponse.ReopenCount"/>
        /// </summary>
        public int ReopenCount
        {
            get { return Entity != null ? Entity.ReopenCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ReopenCount, value))
                {
                    Entity.ReopenCount = value;
                    RaisePropertyChanged(() => ReopenCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EventVerificationDetailResponse.ReportUtcDateTime"/>
        /// </summary>
        public DateTime? ReportUtcDateTime
        {
            get { return Entity != null ? Entity.ReportUtcDateTime : default(DateTime?); }
            set
            {
                // Nullable dates compare by value here: setting the same DateTime again is
                // skipped, while going from null to a value or back counts as a change.
                if (Entity != null && !Equals(Entity.ReportUtcDateTime, value))
                {
                    Entity.ReportUtcDateTime = value;
                    RaisePropertyChanged(() => ReportUtcDateTime);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EventVerificationDetailResponse.VesselAdditionalInfoReceived"/>
        /// </summary>
        public bool? VesselAdditionalInfoReceived
        {
            get { return Entity != null ? Entity.VesselAdditionalInfoReceived : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselAdditionalInfoReceived, value))
                {
                    Entity.VesselAdditionalInfoReceived = value;
                    RaisePropertyChanged(() => VesselAdditionalInfoReceived);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
