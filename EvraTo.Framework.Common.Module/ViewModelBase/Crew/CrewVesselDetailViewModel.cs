/*
 * Exposes a CrewVesselDetail to views through VesselId and VesselName. Each writes through to the
 * entity and, only on a change, notifies and calls AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// A crew vessel detail, as its views show and edit it.
    /// </summary>
    public class CrewVesselDetailViewModel : BaseEntityWrapper<CrewVesselDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity only; with a null one, both properties read null and ignore
        /// writes.
        /// </summary>
        public CrewVesselDetailViewModel(CrewVesselDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewVesselDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                // VesselId and VesselName are set independently, so changing the id leaves the
                // name as it was.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewVesselDetail.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                // A case-only change in the name is a change to Equals and marks the record dirty.
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
