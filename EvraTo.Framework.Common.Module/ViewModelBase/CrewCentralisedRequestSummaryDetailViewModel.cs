/*
 * Wraps a crew centralised request summary detail so views can show and edit its CrqId and CrwId.
 * Each getter reads the wrapped Entity and returns null when there is none. Each setter writes
 * only when an entity exists and the value differs, then raises that property's change notice and
 * calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew centralised request summary detail, as its views show and edit it.
    /// </summary>
    public class CrewCentralisedRequestSummaryDetailViewModel : BaseEntityWrapper<CrewCentralisedRequestSummaryDetail>
    {
        #region Constructors

        public CrewCentralisedRequestSummaryDetailViewModel(CrewCentralisedRequestSummaryDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Sets no entity itself, so both properties read as null and ignore writes until the base
        /// holds one.
        /// </summary>
        public CrewCentralisedRequestSummaryDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewCentralisedRequestSummaryDetail.CrqId"/>
        /// </summary>
        public string CrqId
        {
            get { return Entity != null ? Entity.CrqId : default(string); }
            set
            {
                // An unchanged or absent value causes no notice and no dirty mark; null over ""
                // counts as a change.
                if (Entity != null && !Equals(Entity.CrqId, value))
                {
                    Entity.CrqId = value;
                    RaisePropertyChanged(() => CrqId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCentralisedRequestSummaryDetail.CrwId"/>
        /// </summary>
        public string CrwId
        {
            get { return Entity != null ? Entity.CrwId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrwId, value))
                {
                    Entity.CrwId = value;
                    RaisePropertyChanged(() => CrwId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
