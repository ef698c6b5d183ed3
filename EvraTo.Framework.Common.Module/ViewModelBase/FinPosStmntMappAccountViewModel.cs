/*
 * Wraps a FinPosStmntMappAccount entity so views can bind to its AccId, FgsId, FsaId and AccDesc
 * fields through the BaseEntityWrapper base class. Each property reads straight from the wrapped
 * entity and writes back to it. A write that changes the value raises PropertyChanged for that
 * property and then calls AddConditionalIsDirty. One constructor wraps an existing entity and
 * passes false as the base's third argument. The other builds a fresh entity, passes true there
 * and always turns on the delete confirmation.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A fin pos stmnt mapp account, as its views show and edit it.
    /// </summary>
    public class FinPosStmntMappAccountViewModel : BaseEntityWrapper<FinPosStmntMappAccount>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity; isStartMarkingDirty and showDeleteConfirmation pass straight
        /// through to the base constructor, and both default to true.
        /// </summary>
        public FinPosStmntMappAccountViewModel(FinPosStmntMappAccount entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public FinPosStmntMappAccountViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new FinPosStmntMappAccount(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FinPosStmntMappAccount.AccId"/>
        /// </summary>
        public string AccId
        {
            get { return Entity?.AccId; }
            set
            {
                // Object.Equals treats two nulls as equal and compares strings by ordinal value,
                // so assigning null over null or "A1" over "A1" does nothing, while "a1" over "A1"
                // counts as a change. If Entity is null the assignment is dropped without error.
                if (Entity != null && !Equals(Entity.AccId, value))
                {
                    // The entity is written before the notification so that handlers reading AccId
                    // back get the new value.
                    Entity.AccId = value;
                    RaisePropertyChanged(() => AccId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FinPosStmntMappAccount.FgsId"/>
        /// </summary>
        public string FgsId
        {
            get { return Entity?.FgsId; }
            set
            {
                if (Entity != null && !Equals(Entity.FgsId, value))
                {
                    Entity.FgsId = value;
                    RaisePropertyChanged(() => FgsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FinPosStmntMappAccount.FsaId"/>
        /// </summary>
        public string FsaId
        {
            // Gives the same result as the ?. form above: null when there is no entity.
            get { return Entity != null ? Entity.FsaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FsaId, value))
                {
                    Entity.FsaId = value;
                    RaisePropertyChanged(() => FsaId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FinPosStmntMappAccount.AccDesc"/>
        /// </summary>
        public string AccDesc
        {
            get { return Entity != null ? Entity.AccDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccDesc, value))
                {
                    Entity.AccDesc = value;
                    RaisePropertyChanged(() => AccDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
