/*
 * Lets views work with a FormalWarningSummary. FormalWarningId can be edited through the usual
 * compare, write, notify and AddConditionalIsDirty sequence. VesselId is read-only. The only
 * constructor requires an entity and context.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A formal warning summary, as its views show and edit it.
    /// </summary>
    public class FormalWarningSummaryViewModel : BaseEntityWrapper<FormalWarningSummary>
    {
        #region Constructors

        /// <summary>
        /// There is no parameterless constructor here, unlike several sibling wrappers, so this
        /// wrapper can only be built around a supplied entity.
        /// </summary>
        public FormalWarningSummaryViewModel(FormalWarningSummary entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FormalWarningSummary.FormalWarningId"/>
        /// </summary>
        public string FormalWarningId
        {
            get { return Entity?.FormalWarningId; }
            set
            {
                // The getter's ?. and this null check both cover a missing Entity: reads give
                // null, and writes are dropped.
                if (Entity != null && !Equals(Entity.FormalWarningId, value))
                {
                    Entity.FormalWarningId = value;
                    RaisePropertyChanged(() => FormalWarningId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// <see cref="FormalWarningSummary.VesselId"/>
        /// </summary>
        public string VesselId
        {
            // Read-only: VesselId has no setter, so a two-way binding to it cannot change the
            // entity.
            get { return Entity?.VesselId; }
        }
        #endregion
    }
}
