/*
 * Wraps one approver or stakeholder entity for binding. Each property reads through to the entity.
 * When a value really changes, the setter writes it back, flags the wrapper through
 * AddConditionalIsDirty and then raises PropertyChanged. No state is kept beside the entity, so
 * the entity always holds the latest edits.
 */
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeManagementOfChange
{
    /// <summary>
    /// An approver or stakeholder of an office management of change, as the new change dialog and
    /// the status tracker list it; a saved row (MsaId set) is marked deleted rather than removed.
    /// </summary>
    public class OfficeMOCApproverStakeholderDetailViewModel : BaseEntityWrapper<OfficeMOCApproverStakeholderDetail>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced with a new empty one, so the wrapper always starts with an
        /// object to write into and a blank row can be bound and filled in.
        /// </summary>
        public OfficeMOCApproverStakeholderDetailViewModel(OfficeMOCApproverStakeholderDetail entity, INavigationContext context)
            : base(entity ?? new OfficeMOCApproverStakeholderDetail(), context, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OfficeMOCApproverStakeholderDetail.MsaId"/>
        /// </summary>
        public string MsaId
        {
            // The null-conditional read gives null rather than throwing if Entity is ever unset.
            get { return Entity?.MsaId; }
            set
            {
                // The static Equals compares strings by value and accepts null on either side.
                // Setting the same text again, or null over null, therefore changes nothing, marks
                // nothing dirty and raises no event.
                if (Entity != null && !Equals(Entity.MsaId, value))
                {
                    Entity.MsaId = value;
                    // Dirty marking runs before the notification, so a handler reacting to the
                    // change already sees any flag AddConditionalIsDirty has set.
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => MsaId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCApproverStakeholderDetail.MoaId"/>
        /// </summary>
        public string MoaId
        {
            get { return Entity?.MoaId; }
            set
            {
                if (Entity != null && !Equals(Entity.MoaId, value))
                {
                    Entity.MoaId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => MoaId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCApproverStakeholderDetail.TextValue"/>
        /// </summary>
        public string TextValue
        {
            get { return Entity?.TextValue; }
            set
            {
                if (Entity != null && !Equals(Entity.TextValue, value))
                {
                    Entity.TextValue = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => TextValue);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCApproverStakeholderDetail.Comments"/>
        /// </summary>
        public string Comments
        {
            get { return Entity?.Comments; }
            set
            {
                if (Entity != null && !Equals(Entity.Comments, value))
                {
                    Entity.Comments = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Comments);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCApproverStakeholderDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // With no entity this reads false rather than failing.
            get { return Entity != null && Entity.IsDeleted; }
            set
            {
                // Equals boxes the two bools and compares them, so only a real switch between kept
                // and deleted dirties the row.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => IsDeleted);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCApproverStakeholderDetail.Name"/>
        /// </summary>
        public string Name
        {
            get { return Entity?.Name; }
            set
            {
                if (Entity != null && !Equals(Entity.Name, value))
                {
                    Entity.Name = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Name);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCApproverStakeholderDetail.Role"/>
        /// </summary>
        public string Role
        {
            get { return Entity?.Role; }
            set
            {
                // Role is stored as free text; the wrapper applies no check to its value.
                if (Entity != null && !Equals(Entity.Role, value))
                {
                    Entity.Role = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Role);
                }
            }
        }

        #endregion
    }
}
