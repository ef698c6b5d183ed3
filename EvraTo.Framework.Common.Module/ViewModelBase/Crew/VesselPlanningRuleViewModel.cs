using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// A vessel planning rule, as its views show and edit it.
    /// </summary>
    public class VesselPlanningRuleViewModel : BaseEntityWrapper<VesselPlanningRule>
    {
        #region Constructors

        public VesselPlanningRuleViewModel(VesselPlanningRule entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselPlanningRule.RuleType"/>
        /// </summary>
        public int? RuleType
        {
            get { return Entity?.RuleType; }
            set
            {
                if (Entity != null && !Equals(Entity.RuleType, value))
                {
                    Entity.RuleType = value;
                    RaisePropertyChanged(() => RuleType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselPlanningRule.ActiveFrom"/>
        /// </summary>
        public DateTime? ActiveFrom
        {
            get { return Entity?.ActiveFrom; }
            set
            {
                if (Entity != null && !Equals(Entity.ActiveFrom, value))
                {
                    Entity.ActiveFrom = value;
                    RaisePropertyChanged(() => ActiveFrom);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselPlanningRule.ApprovalType"/>
        /// </summary>
        public int? ApprovalType
        {
            get { return Entity?.ApprovalType; }
            set
            {
                if (Entity != null && !Equals(Entity.ApprovalType, value))
                {
                    Entity.ApprovalType = value;
                    RaisePropertyChanged(() => ApprovalType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselPlanningRule.IsEnabled"/>
        /// </summary>
        public bool? IsEnabled
        {
            get { return Entity?.IsEnabled; }
            set
            {
                if (Entity != null && !Equals(Entity.IsEnabled, value))
                {
                    Entity.IsEnabled = value;
                    RaisePropertyChanged(() => IsEnabled);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// A wrapper with no entity yet, as a collection of rules makes it.
        /// </summary>
        public VesselPlanningRuleViewModel()
        {
        }
    }
}
