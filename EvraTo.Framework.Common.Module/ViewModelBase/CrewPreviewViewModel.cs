/*
 * Wraps a CrewPreview entity for view binding through four string properties: CrewId, Rank,
 * VesselName and SetExternalRecordId. Each reads straight from the entity and writes back to it.
 * Every setter keeps the same order: skip when Entity is null or the value is unchanged, write the
 * entity, raise the change notification, then call AddConditionalIsDirty.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew member's summary (name, rank, nationality, contacts) in the crew previews.
    /// </summary>
    public class CrewPreviewViewModel : BaseEntityWrapper<CrewPreview>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument, as the existing-entity constructors of the
        /// other view models here do.
        /// </summary>
        public CrewPreviewViewModel(CrewPreview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves Entity to the base parameterless constructor; while it stays null, every getter
        /// returns null and every setter is ignored.
        /// </summary>
        public CrewPreviewViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewPreview.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                // Equals compares strings by ordinal, case-sensitive value, so changing CrewId
                // from "c1" to "C1", or from null to "", counts as a change and reaches
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPreview.Rank"/>
        /// </summary>
        public string Rank
        {
            get { return Entity?.Rank; }
            set
            {
                if (Entity != null && !Equals(Entity.Rank, value))
                {
                    Entity.Rank = value;
                    RaisePropertyChanged(() => Rank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPreview.VesselName"/>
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
        /// <see cref="CrewPreview.SetExternalRecordId"/>
        /// </summary>
        public string SetExternalRecordId
        {
            get { return Entity?.SetExternalRecordId; }
            set
            {
                if (Entity != null && !Equals(Entity.SetExternalRecordId, value))
                {
                    Entity.SetExternalRecordId = value;
                    RaisePropertyChanged(() => SetExternalRecordId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
