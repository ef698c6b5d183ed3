/*
 * Wraps an e permit maintainer response so views can bind to and edit its id, name and version
 * status id. Each setter writes through to the entity only when the value differs, then raises a
 * property change and calls AddConditionalIsDirty, so unchanged assignments stay silent.
 */
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.EPermitMaintainer
{
    /// <summary>
    /// An e permit maintainer response, as its views show and edit it.
    /// </summary>
    public class EPermitMaintainerResponseViewModel : BaseEntityWrapper<EPermitMaintainerResponse>
    {
        #region Constructors

        /// <summary>
        /// The third base argument is fixed at false here, unlike the new-record constructors in
        /// this document that create their own entity and pass true.
        /// </summary>
        public EPermitMaintainerResponseViewModel(EPermitMaintainerResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EPermitMaintainerResponse.EpmId"/>
        /// </summary>
        public string EpmId
        {
            get { return Entity?.EpmId; }
            set
            {
                if (Entity != null && !Equals(Entity.EpmId, value))
                {
                    Entity.EpmId = value;
                    RaisePropertyChanged(() => EpmId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EPermitMaintainerResponse.EpmName"/>
        /// </summary>
        public string EpmName
        {
            // The explicit null check returns default(string), which is null, so it behaves the
            // same as the null-conditional getter of EpmId.
            get { return Entity != null ? Entity.EpmName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EpmName, value))
                {
                    Entity.EpmName = value;
                    RaisePropertyChanged(() => EpmName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EPermitMaintainerResponse.VersionStatusId"/>
        /// </summary>
        public string VersionStatusId
        {
            get { return Entity != null ? Entity.VersionStatusId : default(string); }
            set
            {
                // Assigning the current value, or any value while no entity is wrapped, changes
                // nothing.
                if (Entity != null && !Equals(Entity.VersionStatusId, value))
                {
                    Entity.VersionStatusId = value;
                    RaisePropertyChanged(() => VersionStatusId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
