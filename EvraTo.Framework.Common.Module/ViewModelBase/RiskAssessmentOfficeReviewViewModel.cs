using System;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A risk assessment office review, as its views show and edit it.
    /// </summary>
    public class RiskAssessmentOfficeReviewViewModel : BaseEntityWrapper<RiskAssessmentOfficeReview>
    {
        #region Constructors

        public RiskAssessmentOfficeReviewViewModel(RiskAssessmentOfficeReview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public RiskAssessmentOfficeReviewViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new RiskAssessmentOfficeReview(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="RiskAssessmentOfficeReview.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity?.Description; }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                }
            }
        }

        /// <summary>
        /// <see cref="RiskAssessmentOfficeReview.VesId"/>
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
                }
            }
        }

        /// <summary>
        /// <see cref="RiskAssessmentOfficeReview.RavId"/>
        /// </summary>
        public string RavId
        {
            get { return Entity?.RavId; }
            set
            {
                if (Entity != null && !Equals(Entity.RavId, value))
                {
                    Entity.RavId = value;
                    RaisePropertyChanged(() => RavId);
                }
            }
        }

        /// <summary>
        /// <see cref="RiskAssessmentOfficeReview.UpdatedBy"/>
        /// </summary>
        public string UpdatedBy
        {
            get { return Entity?.UpdatedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.UpdatedBy, value))
                {
                    Entity.UpdatedBy = value;
                    RaisePropertyChanged(() => UpdatedBy);
                }
            }
        }

        /// <summary>
        /// <see cref="RiskAssessmentOfficeReview.UpdatedDate"/>
        /// </summary>
        public DateTime UpdatedDate
        {
            get { return Entity != null ? Entity.UpdatedDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.UpdatedDate, value))
                {
                    Entity.UpdatedDate = value;
                    RaisePropertyChanged(() => UpdatedDate);
                }
            }
        }

        #endregion
    }
}
