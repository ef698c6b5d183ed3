/*
 * Exposes a WorkFlowMaintainerListResponse to bound views through four string properties that read
 * from and write to the wrapped entity. All four setters run the same steps: do nothing when there
 * is no entity or the value is unchanged, store the value on the entity, raise the property's
 * change notification, then call AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A work flow maintainer list response, as its views show and edit it.
    /// </summary>
    public class WorkFlowMaintainerListResponseViewModel : BaseEntityWrapper<WorkFlowMaintainerListResponse>
    {
        #region Constructors

        public WorkFlowMaintainerListResponseViewModel()
        {
        }

        /// <summary>
        /// The base call always passes false as its third argument; isStartMarkingDirty and
        /// showDeleteConfirmation both default to true.
        /// </summary>
        public WorkFlowMaintainerListResponseViewModel(WorkFlowMaintainerListResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="WorkFlowMaintainerListResponse.ModuleIdentifier"/>
        /// </summary>
        public string ModuleIdentifier
        {
            // With no wrapped entity the property reads null instead of throwing.
            get { return Entity != null ? Entity.ModuleIdentifier : default(string); }
            set
            {
                // The static Equals compares strings by value and treats two nulls as equal, so
                // assigning "A" over "A" raises no notification and reaches no dirty call.
                if (Entity != null && !Equals(Entity.ModuleIdentifier, value))
                {
                    Entity.ModuleIdentifier = value;
                    // Raised only after the entity holds the new value, so a handler reading
                    // ModuleIdentifier sees it.
                    RaisePropertyChanged(() => ModuleIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowMaintainerListResponse.ModuleName"/>
        /// </summary>
        public string ModuleName
        {
            get { return Entity != null ? Entity.ModuleName : default(string); }
            set
            {
                // A write while Entity is null is silently dropped, with no notification.
                if (Entity != null && !Equals(Entity.ModuleName, value))
                {
                    Entity.ModuleName = value;
                    RaisePropertyChanged(() => ModuleName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowMaintainerListResponse.WorkFlowId"/>
        /// </summary>
        public string WorkFlowId
        {
            get { return Entity != null ? Entity.WorkFlowId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WorkFlowId, value))
                {
                    Entity.WorkFlowId = value;
                    RaisePropertyChanged(() => WorkFlowId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowMaintainerListResponse.WorkFlowMaintainerModuleId"/>
        /// </summary>
        public string WorkFlowMaintainerModuleId
        {
            get { return Entity != null ? Entity.WorkFlowMaintainerModuleId : default(string); }
            set
            {
                // Same guard as the other setters: null over null counts as no change.
                if (Entity != null && !Equals(Entity.WorkFlowMaintainerModuleId, value))
                {
                    Entity.WorkFlowMaintainerModuleId = value;
                    RaisePropertyChanged(() => WorkFlowMaintainerModuleId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
