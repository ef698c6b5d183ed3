/*
 * Exposes four fields of an IncomeStmntDet to its views. Each property reads straight from Entity.
 * On a write, a property updates Entity only when the new value differs, then raises its change
 * notification and calls AddConditionalIsDirty, in that order. When Entity is null, the strings
 * read null, IsAccountCodeLine reads false, and writes are dropped without error. There are three
 * constructors: one for an existing entity, one for a new empty entity, and one with no arguments
 * that calls the base's parameterless constructor.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An income stmnt det, as its views show and edit it.
    /// </summary>
    public class IncomeStmntDetViewModel : BaseEntityWrapper<IncomeStmntDet>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity, passing false as the third base argument. The two optional
        /// flags go to the base as given.
        /// </summary>
        public IncomeStmntDetViewModel(IncomeStmntDet entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public IncomeStmntDetViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new IncomeStmntDet(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes nothing to the base. If Entity stays null, every property below reads its default
        /// and ignores writes.
        /// </summary>
        public IncomeStmntDetViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="IncomeStmntDet.AccDesc"/>
        /// </summary>
        public string AccDesc
        {
            get { return Entity?.AccDesc; }
            set
            {
                // Equals compares strings by value. Writing "Sales" over "Sales" returns without
                // notifying and skips AddConditionalIsDirty. Changing "Sales" to "Cost" updates
                // Entity, raises AccDesc, then calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.AccDesc, value))
                {
                    Entity.AccDesc = value;
                    RaisePropertyChanged(() => AccDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="IncomeStmntDet.AccountId"/>
        /// </summary>
        public string AccountId
        {
            get { return Entity?.AccountId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountId, value))
                {
                    Entity.AccountId = value;
                    RaisePropertyChanged(() => AccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="IncomeStmntDet.IsAccountCodeLine"/>
        /// </summary>
        public bool IsAccountCodeLine
        {
            // Reads false when Entity is null, the same as an entity whose flag is off, so a
            // binding cannot tell the two apart.
            get { return Entity != null ? Entity.IsAccountCodeLine : default(bool); }
            set
            {
                // The bool values are boxed for Equals but still compared by value, so only a real
                // flip from false to true, or back, counts as a change.
                if (Entity != null && !Equals(Entity.IsAccountCodeLine, value))
                {
                    Entity.IsAccountCodeLine = value;
                    RaisePropertyChanged(() => IsAccountCodeLine);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="IncomeStmntDet.IsaId"/>
        /// </summary>
        public string IsaId
        {
            get { return Entity != null ? Entity.IsaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.IsaId, value))
                {
                    Entity.IsaId = value;
                    RaisePropertyChanged(() => IsaId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
