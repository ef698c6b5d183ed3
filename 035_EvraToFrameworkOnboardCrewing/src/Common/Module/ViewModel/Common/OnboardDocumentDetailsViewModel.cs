/*
 * Wraps one onboard document record for binding. The two identifiers only read through to the
 * entity. The deleted flag is the one editable value: it writes, raises its change and calls
 * AddConditionalIsDirty only when the new value differs from the stored one.
 */
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Common
{
    /// <summary>
    /// An onboard document attached to a crew account entry, as the attachment list shows it.
    /// </summary>
    public class OnboardDocumentDetailsViewModel : BaseEntityWrapper<OnboardDocumentDetails>
    {
        #region Constructors

        /// <summary>
        /// The document is never new, so false goes to the base as isNew; isStartMarkingDirty and
        /// the final true are passed on to the base wrapper unchanged.
        /// </summary>
        public OnboardDocumentDetailsViewModel(OnboardDocumentDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OnboardDocumentDetails.EttId"/>
        /// </summary>
        public string EttId
        {
            get { return Entity?.EttId; }
        }

        /// <summary>
        /// <see cref="OnboardDocumentDetails.EtxId"/>
        /// </summary>
        public string EtxId
        {
            get { return Entity?.EtxId; }
        }

        /// <summary>
        /// <see cref="OnboardDocumentDetails.IsDeleted"/>
        /// </summary>
        public bool? IsDeleted
        {
            get { return Entity?.IsDeleted; }
            set
            {
                // Equals on the two nullable flags skips a write that would change nothing, so
                // setting the same value again neither raises a change nor touches the dirty
                // state. With no entity, the write is dropped.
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
