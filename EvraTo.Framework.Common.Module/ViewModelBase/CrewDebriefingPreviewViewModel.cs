/*
 * Wraps a crew debriefing preview entity so views can bind to it. Its only constructor needs an
 * entity, so unlike the other wrappers here it has no parameterless form. Each property reads
 * through to the entity. It writes only on a real change to a non-null entity, raising
 * PropertyChanged before calling AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew debriefing preview, as its views show and edit it.
    /// </summary>
    public class CrewDebriefingPreviewViewModel : BaseEntityWrapper<CrewDebriefingPreview>
    {
        #region Constructors

        /// <summary>
        /// The third base flag is fixed at false; a null entity makes the getters return null and
        /// the setters do nothing.
        /// </summary>
        public CrewDebriefingPreviewViewModel(CrewDebriefingPreview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewDebriefingPreview.CdbId"/>
        /// </summary>
        public string CdbId
        {
            // Entity?.CdbId gives the same result as the null-check form used for ContactedOn and
            // SetId below: null when there is no entity.
            get { return Entity?.CdbId; }
            set
            {
                if (Entity != null && !Equals(Entity.CdbId, value))
                {
                    Entity.CdbId = value;
                    RaisePropertyChanged(() => CdbId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingPreview.VesselName"/>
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
        /// <see cref="CrewDebriefingPreview.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity?.RankDescription; }
            set
            {
                // The rank is held only as description text; this wrapper keeps no rank id beside
                // it.
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingPreview.ContactedOn"/>
        /// </summary>
        public DateTime? ContactedOn
        {
            // Nullable dates compare by value, so null to null, or the same date and time again,
            // is no change.
            get { return Entity != null ? Entity.ContactedOn : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ContactedOn, value))
                {
                    Entity.ContactedOn = value;
                    RaisePropertyChanged(() => ContactedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingPreview.SetId"/>
        /// </summary>
        public string SetId
        {
            get { return Entity != null ? Entity.SetId : default(string); }
            set
            {
                // String Equals compares text, so assigning equal text again raises nothing and
                // marks nothing dirty.
                if (Entity != null && !Equals(Entity.SetId, value))
                {
                    Entity.SetId = value;
                    RaisePropertyChanged(() => SetId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
