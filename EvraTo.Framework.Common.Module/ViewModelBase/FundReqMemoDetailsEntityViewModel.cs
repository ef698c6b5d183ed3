/*
 * Lets views edit a FundReqMemoDetails from the finance model: its MemoId, and a three-state
 * Resolved flag. Writes go to the wrapped entity only when the value differs, followed by a change
 * notice and AddConditionalIsDirty. It offers a wrapping constructor and a parameterless one.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A fund req memo details, as its views show and edit it.
    /// </summary>
    public class FundReqMemoDetailsEntityViewModel : BaseEntityWrapper<FundReqMemoDetails>
    {
        #region Constructors

        public FundReqMemoDetailsEntityViewModel(FundReqMemoDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Takes no entity. The null guards in both properties mean reads return null and writes
        /// are ignored until an entity is present.
        /// </summary>
        public FundReqMemoDetailsEntityViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FundReqMemoDetails.MemoId"/>
        /// </summary>
        public string MemoId
        {
            get { return Entity != null ? Entity.MemoId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MemoId, value))
                {
                    Entity.MemoId = value;
                    RaisePropertyChanged(() => MemoId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqMemoDetails.Resolved"/>
        /// </summary>
        public bool? Resolved
        {
            // Resolved has three states, so a check box bound to it can show an undecided null.
            // The same null also comes back when Entity is null.
            get { return Entity != null ? Entity.Resolved : default(bool?); }
            set
            {
                // Boxed bool? compare: null to false is a change and is written; false to false is
                // skipped without notice or AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.Resolved, value))
                {
                    Entity.Resolved = value;
                    RaisePropertyChanged(() => Resolved);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
