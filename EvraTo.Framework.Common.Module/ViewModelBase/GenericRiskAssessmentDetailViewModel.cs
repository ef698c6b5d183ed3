using System;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A risk assessment of the generic risk assessment library.
    /// </summary>
    public class GenericRiskAssessmentDetailViewModel : BaseEntityWrapper<GenericRiskAssessmentDetail>
    {
        #region Constructors

        public GenericRiskAssessmentDetailViewModel(GenericRiskAssessmentDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GenericRiskAssessmentDetail.RagId"/>
        /// </summary>
        public string RagId
        {
            get { return Entity?.RagId; }
            set
            {
                if (Entity != null && !Equals(Entity.RagId, value))
                {
                    Entity.RagId = value;
                    RaisePropertyChanged(() => RagId);
                }
            }
        }

        /// <summary>
        /// <see cref="GenericRiskAssessmentDetail.SystemAreaDescription"/>
        /// </summary>
        public string SystemAreaDescription
        {
            get { return Entity?.SystemAreaDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.SystemAreaDescription, value))
                {
                    Entity.SystemAreaDescription = value;
                    RaisePropertyChanged(() => SystemAreaDescription);
                }
            }
        }

        #endregion
    }
}
