/*
 * Wraps a LinkedEPermitMaintainerDetailResponse for binding, and each property passes reads and
 * writes through to the wrapped Entity. With no Entity a getter yields null, or false for
 * IsDeleted, and a setter does nothing. A value that differs from the stored one is written to the
 * entity first, then announced by the change notification and followed by AddConditionalIsDirty;
 * an equal value is ignored.
 */
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.EPermitMaintainer
{
    /// <summary>
    /// An e-permit linked to a maintainer record, as its views show and edit it.
    /// </summary>
    public class LinkedEPermitMaintainerDetailResponseViewModel : BaseEntityWrapper<LinkedEPermitMaintainerDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// A null entity is passed on as it is, not replaced with an empty one, so the wrapper may
        /// hold no Entity.
        /// </summary>
        public LinkedEPermitMaintainerDetailResponseViewModel(LinkedEPermitMaintainerDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties
        /// <summary>
        /// <see cref="LinkedEPermitMaintainerDetailResponse.MmaId"/>
        /// </summary>
        public string MmaId
        {
            get { return Entity != null ? Entity.MmaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MmaId, value))
                {
                    Entity.MmaId = value;
                    RaisePropertyChanged(() => MmaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LinkedEPermitMaintainerDetailResponse.EPermitId"/>
        /// </summary>
        public string EPermitId
        {
            get { return Entity != null ? Entity.EPermitId : default(string); }
            set
            {
                // Identifiers compare by string value, so assigning an equal string made elsewhere
                // is not treated as a change.
                if (Entity != null && !Equals(Entity.EPermitId, value))
                {
                    Entity.EPermitId = value;
                    RaisePropertyChanged(() => EPermitId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LinkedEPermitMaintainerDetailResponse.EPermitName"/>
        /// </summary>
        public string EPermitName
        {
            get { return Entity != null ? Entity.EPermitName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EPermitName, value))
                {
                    Entity.EPermitName = value;
                    RaisePropertyChanged(() => EPermitName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LinkedEPermitMaintainerDetailResponse.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // Without an Entity this reads false, the same as an entity that is not deleted.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Setting true goes through the same path as the text fields: stored on the
                // entity, announced, then AddConditionalIsDirty; setting false when it is already
                // false does nothing.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
