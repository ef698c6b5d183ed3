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

        private bool _isHeaderSelected;
        /// <summary>
        /// Whether the row is ticked; starts as the isHeaderSelected flag the view model was built
        /// with. A tick by the user calls OnSelectionChanged with the row's category.
        /// </summary>
        public bool IsHeaderSelected
        {
            get { return _isHeaderSelected; }
            set
            {
                if (Set(() => IsHeaderSelected, ref _isHeaderSelected, value))
                {
                    OnSelectionChanged?.Invoke(PolicyCategoryId);
                }
            }
        }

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

        /// <summary>
        /// <see cref="CrewPolicyDetail.IsLatestPolicy"/>
        /// </summary>
        public bool IsLatestPolicy
        {
            get { return Entity != null ? Entity.IsLatestPolicy : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsLatestPolicy, value))
                {
                    Entity.IsLatestPolicy = value;
                    RaisePropertyChanged(() => IsLatestPolicy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPolicyDetail.PolicyAccessCode"/>
        /// </summary>
        public string PolicyAccessCode
        {
            get { return Entity != null ? Entity.PolicyAccessCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PolicyAccessCode, value))
                {
                    Entity.PolicyAccessCode = value;
                    RaisePropertyChanged(() => PolicyAccessCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPolicyDetail.PolicyAssignmentDueDate"/>
        /// </summary>
        public DateTime? PolicyAssignmentDueDate
        {
            get { return Entity != null ? Entity.PolicyAssignmentDueDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.PolicyAssignmentDueDate, value))
                {
                    Entity.PolicyAssignmentDueDate = value;
                    RaisePropertyChanged(() => PolicyAssignmentDueDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPolicyDetail.PolicyHeaderId"/>
        /// </summary>
        public string PolicyHeaderId
        {
            get { return Entity != null ? Entity.PolicyHeaderId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PolicyHeaderId, value))
                {
                    Entity.PolicyHeaderId = value;
                    RaisePropertyChanged(() => PolicyHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPolicyDetail.PolicyStatusId"/>
        /// </summary>
        public string PolicyStatusId
        {
            get { return Entity != null ? Entity.PolicyStatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PolicyStatusId, value))
                {
                    Entity.PolicyStatusId = value;
                    RaisePropertyChanged(() => PolicyStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPolicyDetail.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            get { return Entity != null ? Entity.ServiceId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceId, value))
                {
                    Entity.ServiceId = value;
                    RaisePropertyChanged(() => ServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isMapped;
        /// <summary>
        /// True when the policy is mapped.
        /// </summary>
        public bool IsMapped
        {
            get { return _isMapped; }
            set { Set(() => IsMapped, ref _isMapped, value); }
        }

        private bool _isGroupSelected;
        /// <summary>
        /// The category's tick, held by the category's first row. A tick by the user calls
        /// OnGroupSelectionChanged with the category and the value.
        /// </summary>
        public bool IsGroupSelected
        {
            get { return _isGroupSelected; }
            set
            {
                if (Set(() => IsGroupSelected, ref _isGroupSelected, value))
                {
                    OnGroupSelectionChanged?.Invoke(PolicyCategoryId, value);
                }
            }
        }

        /// <summary>
        /// Whether the row may be ticked: an agreed policy on the assigned list stays as it is.
        /// </summary>
        public bool CanSelect
        {
            get { return !IsMapped || !IsPolicyAgreed.GetValueOrDefault(); }
        }

        /// <summary>
        /// Called with the row's category when the user ticks or clears the row.
        /// </summary>
        public Action<string> OnSelectionChanged { get; set; }

        /// <summary>
        /// Called with the category and the value when the user ticks or clears the category.
        /// </summary>
        public Action<string, bool> OnGroupSelectionChanged { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Sets IsHeaderSelected without calling OnSelectionChanged (the list's own updates).
        /// </summary>
        public void UpdateIsHeaderSelectedInternally(bool value)
        {
            _isHeaderSelected = value;
            RaisePropertyChanged(() => IsHeaderSelected);
        }

        /// <summary>
        /// Sets IsGroupSelected without calling OnGroupSelectionChanged (the list's own updates).
        /// </summary>
        public void UpdateIsGroupSelectedInternally(bool value)
        {
            _isGroupSelected = value;
            RaisePropertyChanged(() => IsGroupSelected);
        }

        #endregion
    }
}
