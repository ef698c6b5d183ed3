/*
 * Wraps one approval detail response for binding. Two scalar properties read and write straight
 * through to the wrapped entity. The attribute detail collection is turned into
 * DigitalVerificationDetailResponseViewModel rows on its first read. Each setter writes only when
 * an entity is present and the value differs, and then raises the change and calls
 * AddConditionalIsDirty, in that order.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification
{
    /// <summary>
    /// A digital verification approval detail response, as its views show and edit it.
    /// </summary>
    public class DigitalVerificationApprovalDetailResponseViewModel : BaseEntityWrapper<DigitalVerificationApprovalDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false to the base as its third argument, fixed here; the two trailing flags
        /// default to true.
        /// </summary>
        public DigitalVerificationApprovalDetailResponseViewModel(DigitalVerificationApprovalDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public DigitalVerificationApprovalDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DigitalVerificationApprovalDetailResponse.ReopenCount"/>
        /// </summary>
        public int ReopenCount
        {
            // With no entity the getter yields 0 instead of failing.
            get { return Entity != null ? Entity.ReopenCount : default(int); }
            set
            {
                // Equals compares the boxed values, so writing the current count does nothing: it
                // raises no change event and makes no dirty call.
                if (Entity != null && !Equals(Entity.ReopenCount, value))
                {
                    Entity.ReopenCount = value;
                    RaisePropertyChanged(() => ReopenCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationApprovalDetailResponse.ReportUtcDateTime"/>
        /// </summary>
        public DateTime? ReportUtcDateTime
        {
            get { return Entity != null ? Entity.ReportUtcDateTime : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ReportUtcDateTime, value))
                {
                    Entity.ReportUtcDateTime = value;
                    RaisePropertyChanged(() => ReportUtcDateTime);
                    AddConditionalIsDirty();
                }
            }
        }


        private List<DigitalVerificationDetailResponseViewModel> _digitalVerificationAttributeDetailList;
        /// <summary>
        /// The verified attributes (<see cref="DigitalVerificationApprovalDetailResponse.DigitalVerificationAttributeDetail"/>), each as its row shows it.
        /// </summary>
        public List<DigitalVerificationDetailResponseViewModel> DigitalVerificationAttributeDetailList
        {
            get
            {
                // The list is built once and kept in the field, so later reads return the same
                // list and the same row objects. Later changes to the entity's detail collection
                // are not reflected. If Entity or its collection is null at the first read, an
                // empty list is cached and kept. Each row gets the shared NavigationContext and
                // the row constructor's defaults, so isStartMarkingDirty and
                // showDeleteConfirmation are both true.
                return _digitalVerificationAttributeDetailList ?? (_digitalVerificationAttributeDetailList = Entity?.DigitalVerificationAttributeDetail == null
                    ? new List<DigitalVerificationDetailResponseViewModel>()
                    : Entity.DigitalVerificationAttributeDetail.Select(x => new DigitalVerificationDetailResponseViewModel(x, NavigationContext)).ToList());
            }
        }

        #endregion
    }
}
