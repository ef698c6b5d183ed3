/*
 * Wraps an escalation awaiting approval response for binding, exposing its VesselId, VesselName
 * and ModId as string properties. Each getter reads through Entity?., returning null when no
 * entity is wrapped. Each setter writes only when Entity exists and the new value differs, then
 * raises that property's change and calls AddConditionalIsDirty. There is only one constructor, so
 * every instance is built from a given entity.
 */
using System;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An escalation awaiting approval response, as its views show and edit it.
    /// </summary>
    public class EscalationAwaitingApprovalResponseViewModel : BaseEntityWrapper<EscalationAwaitingApprovalResponse>
    {
        #region Constructors

        /// <summary>
        /// isStartMarkingDirty and showDeleteConfirmation default to true and go straight to the
        /// base, with false as the base's third argument.
        /// </summary>
        public EscalationAwaitingApprovalResponseViewModel(EscalationAwaitingApprovalResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EscalationAwaitingApprovalResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                // String Equals compares by value, so re-entering the same vessel id raises
                // nothing; a null Entity makes the assignment a silent no-op.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EscalationAwaitingApprovalResponse.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EscalationAwaitingApprovalResponse.ModId"/>
        /// </summary>
        public string ModId
        {
            get { return Entity?.ModId; }
            set
            {
                if (Entity != null && !Equals(Entity.ModId, value))
                {
                    Entity.ModId = value;
                    RaisePropertyChanged(() => ModId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
