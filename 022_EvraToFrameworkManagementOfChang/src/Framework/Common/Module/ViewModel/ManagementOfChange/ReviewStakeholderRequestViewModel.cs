/*
 * Holds one stakeholder's review of a change as a fresh ReviewStakeholderRequest that the dialog
 * fills through these properties. Each setter writes into the wrapped entity only when an entity
 * exists and the value differs, then calls AddConditionalIsDirty and raises the property's change,
 * in that order.
 */
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.ManagementOfChange
{
    /// <summary>
    /// A stakeholder's review comment and status on a management of change, as the review dialogs send it.
    /// </summary>
    public class ReviewStakeholderRequestViewModel : BaseEntityWrapper<ReviewStakeholderRequest>
    {
        #region Constructors

        /// <summary>
        /// Every instance starts from a new, empty request; isStartMarkingDirty is passed to the
        /// base as given.
        /// </summary>
        public ReviewStakeholderRequestViewModel(INavigationContext context, bool isStartMarkingDirty = true)
            : base(new ReviewStakeholderRequest(), context, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ReviewStakeholderRequest.MsaId"/>
        /// </summary>
        public string MsaId
        {
            get { return Entity?.MsaId; }
            set
            {
                // Setting the same text again, or null over null, writes nothing and leaves the
                // dirty state as it was.
                if (Entity != null && !Equals(Entity.MsaId, value))
                {
                    Entity.MsaId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => MsaId);
                }
            }
        }

        /// <summary>
        /// <see cref="ReviewStakeholderRequest.ModId"/>
        /// </summary>
        public string ModId
        {
            get { return Entity?.ModId; }
            set
            {
                if (Entity != null && !Equals(Entity.ModId, value))
                {
                    Entity.ModId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ModId);
                }
            }
        }

        /// <summary>
        /// <see cref="ReviewStakeholderRequest.Comment"/>
        /// </summary>
        public string Comment
        {
            get { return Entity?.Comment; }
            set
            {
                // The comparison is ordinal, so a change of letter case alone counts as an edit.
                if (Entity != null && !Equals(Entity.Comment, value))
                {
                    Entity.Comment = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Comment);
                }
            }
        }

        /// <summary>
        /// <see cref="ReviewStakeholderRequest.MoaIdStatus"/>
        /// </summary>
        public string MoaIdStatus
        {
            // Returns null while no entity is wrapped.
            get { return Entity?.MoaIdStatus; }
            set
            {
                // The status text is stored as given; nothing here checks it against known
                // statuses.
                if (Entity != null && !Equals(Entity.MoaIdStatus, value))
                {
                    Entity.MoaIdStatus = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => MoaIdStatus);
                }
            }
        }

        #endregion
    }
}
