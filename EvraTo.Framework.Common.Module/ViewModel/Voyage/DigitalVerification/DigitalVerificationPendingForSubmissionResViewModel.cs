using EvraTo.Framework.Common.Model.Marine.NodeJs.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification
{
    /// <summary>
    /// A digital verification pending for submission res, as its views show and edit it.
    /// </summary>
    public class DigitalVerificationPendingForSubmissionResViewModel : BaseEntityWrapper<DigitalVerificationPendingForSubmissionRes>
    {
        #region Constructors

        public DigitalVerificationPendingForSubmissionResViewModel(DigitalVerificationPendingForSubmissionRes entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public DigitalVerificationPendingForSubmissionResViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DigitalVerificationPendingForSubmissionRes.fromDate"/>
        /// </summary>
        public DateTime? fromDate
        {
            get { return Entity != null ? Entity.fromDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.fromDate, value))
                {
                    Entity.fromDate = value;
                    RaisePropertyChanged(() => fromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationPendingForSubmissionRes.isSeaPassage"/>
        /// </summary>
        public bool isSeaPassage
        {
            get { return Entity != null ? Entity.isSeaPassage : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.isSeaPassage, value))
                {
                    Entity.isSeaPassage = value;
                    RaisePropertyChanged(() => isSeaPassage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationPendingForSubmissionRes.posId"/>
        /// </summary>
        public string posId
        {
            get { return Entity != null ? Entity.posId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.posId, value))
                {
                    Entity.posId = value;
                    RaisePropertyChanged(() => posId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationPendingForSubmissionRes.vesId"/>
        /// </summary>
        public string vesId
        {
            get { return Entity != null ? Entity.vesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.vesId, value))
                {
                    Entity.vesId = value;
                    RaisePropertyChanged(() => vesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationPendingForSubmissionRes.IsActivity"/>
        /// </summary>
        public bool IsActivity
        {
            get { return Entity != null ? Entity.IsActivity : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActivity, value))
                {
                    Entity.IsActivity = value;
                    RaisePropertyChanged(() => IsActivity);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
