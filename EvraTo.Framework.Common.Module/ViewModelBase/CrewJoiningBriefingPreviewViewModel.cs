using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew joining briefing preview, as its views show and edit it.
    /// </summary>
    public class CrewJoiningBriefingPreviewViewModel : BaseEntityWrapper<CrewJoiningBriefingPreview>
    {
        #region Constructors

        public CrewJoiningBriefingPreviewViewModel(CrewJoiningBriefingPreview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewJoiningBriefingPreview.OnshoreBriefingId"/>
        /// </summary>
        public string OnshoreBriefingId
        {
            get { return Entity?.OnshoreBriefingId; }
            set
            {
                if (Entity != null && !Equals(Entity.OnshoreBriefingId, value))
                {
                    Entity.OnshoreBriefingId = value;
                    RaisePropertyChanged(() => OnshoreBriefingId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
