using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew policy detail, as its views show and edit it.
    /// </summary>
    public class CrewPolicyDetailViewModel : BaseEntityWrapper<CrewPolicyDetail>
    {
        #region Constructors

        public CrewPolicyDetailViewModel(CrewPolicyDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true, bool isHeaderSelected = false)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            IsHeaderSelected = isHeaderSelected;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The isHeaderSelected flag the view model was built with.
        /// </summary>
        public bool IsHeaderSelected { get; }

        /// <summary>
        /// <see cref="CrewPolicyDetail.PolicyCategoryName"/>
        /// </summary>
        public string PolicyCategoryName
        {
            get { return Entity?.PolicyCategoryName; }
            set
            {
                if (Entity != null && !Equals(Entity.PolicyCategoryName, value))
                {
                    Entity.PolicyCategoryName = value;
                    RaisePropertyChanged(() => PolicyCategoryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPolicyDetail.IsPolicyAgreed"/>
        /// </summary>
        public bool? IsPolicyAgreed
        {
            get { return Entity?.IsPolicyAgreed; }
            set
            {
                if (Entity != null && !Equals(Entity.IsPolicyAgreed, value))
                {
                    Entity.IsPolicyAgreed = value;
                    RaisePropertyChanged(() => IsPolicyAgreed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPolicyDetail.PolicyAgreedOn"/>
        /// </summary>
        public DateTime? PolicyAgreedOn
        {
            get { return Entity != null ? Entity.PolicyAgreedOn : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.PolicyAgreedOn, value))
                {
                    Entity.PolicyAgreedOn = value;
                    RaisePropertyChanged(() => PolicyAgreedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPolicyDetail.PolicyAssignmentId"/>
        /// </summary>
        public string PolicyAssignmentId
        {
            get { return Entity != null ? Entity.PolicyAssignmentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PolicyAssignmentId, value))
                {
                    Entity.PolicyAssignmentId = value;
                    RaisePropertyChanged(() => PolicyAssignmentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPolicyDetail.PolicyCategoryId"/>
        /// </summary>
        public string PolicyCategoryId
        {
            get { return Entity != null ? Entity.PolicyCategoryId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PolicyCategoryId, value))
                {
                    Entity.PolicyCategoryId = value;
                    RaisePropertyChanged(() => PolicyCategoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPolicyDetail.PolicyHeaderName"/>
        /// </summary>
        public string PolicyHeaderName
        {
            get { return Entity != null ? Entity.PolicyHeaderName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PolicyHeaderName, value))
                {
                    Entity.PolicyHeaderName = value;
                    RaisePropertyChanged(() => PolicyHeaderName);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
