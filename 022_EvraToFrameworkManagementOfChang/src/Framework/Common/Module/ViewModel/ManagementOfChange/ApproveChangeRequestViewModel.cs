/*
 * Holds one approver's answer on a change as a fresh ApproveChangeRequest that the dialog fills
 * through these properties. Each setter writes straight into the wrapped entity, but only when an
 * entity exists and the value differs from the stored one. It then calls AddConditionalIsDirty and
 * raises the property's change, in that order, so a listener always reads the new value. Getters
 * return null while there is no entity.
 */
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.ManagementOfChange
{
    /// <summary>
    /// An approver's decision and comment on a management of change, with the cost and budget it states, as the approve dialogs send it.
    /// </summary>
    public class ApproveChangeRequestViewModel : BaseEntityWrapper<ApproveChangeRequest>
    {
        #region Constructors

        /// <summary>
        /// No entity can be passed in: every instance starts from a new, empty request, and
        /// isStartMarkingDirty is handed to the base unchanged.
        /// </summary>
        public ApproveChangeRequestViewModel(INavigationContext context, bool isStartMarkingDirty = true)
            : base(new ApproveChangeRequest(), context, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ApproveChangeRequest.MsaId"/>
        /// </summary>
        public string MsaId
        {
            get { return Entity?.MsaId; }
            set
            {
                // Equals(object, object) treats two nulls as equal, so writing null over null, or
                // the same text again, leaves the entity and its dirty state alone.
                if (Entity != null && !Equals(Entity.MsaId, value))
                {
                    Entity.MsaId = value;
                    // Runs only after the entity holds the new value; an unchanged value never
                    // reaches it.
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => MsaId);
                }
            }
        }

        /// <summary>
        /// <see cref="ApproveChangeRequest.ModId"/>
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
        /// <see cref="ApproveChangeRequest.Comment"/>
        /// </summary>
        public string Comment
        {
            get { return Entity?.Comment; }
            set
            {
                // String comparison here is ordinal and case sensitive: replacing "ok" with "Ok"
                // counts as a change and marks the wrapper dirty.
                if (Entity != null && !Equals(Entity.Comment, value))
                {
                    Entity.Comment = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Comment);
                }
            }
        }

        /// <summary>
        /// <see cref="ApproveChangeRequest.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity?.StatusId; }
            set
            {
                // The status is stored as given, with no check against any list of statuses.
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => StatusId);
                }
            }
        }

        /// <summary>
        /// <see cref="ApproveChangeRequest.SsmId"/>
        /// </summary>
        public string SsmId
        {
            get { return Entity?.SsmId; }
            set
            {
                if (Entity != null && !Equals(Entity.SsmId, value))
                {
                    Entity.SsmId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => SsmId);
                }
            }
        }

        /// <summary>
        /// <see cref="ApproveChangeRequest.EstCost"/>
        /// </summary>
        public string EstCost
        {
            get { return Entity?.EstCost; }
            set
            {
                // The estimated cost is kept as text and never parsed here, so "1,200" and "1200"
                // are stored as typed and count as different values.
                if (Entity != null && !Equals(Entity.EstCost, value))
                {
                    Entity.EstCost = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => EstCost);
                }
            }
        }

        /// <summary>
        /// <see cref="ApproveChangeRequest.EstCostCurr"/>
        /// </summary>
        public string EstCostCurr
        {
            get { return Entity?.EstCostCurr; }
            set
            {
                // The currency is held apart from the amount; changing one does not touch the
                // other.
                if (Entity != null && !Equals(Entity.EstCostCurr, value))
                {
                    Entity.EstCostCurr = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => EstCostCurr);
                }
            }
        }

        /// <summary>
        /// <see cref="ApproveChangeRequest.BudgetInPlace"/>
        /// </summary>
        public bool? BudgetInPlace
        {
            // Yields null both when no entity exists and when the budget question is unanswered.
            get { return Entity?.BudgetInPlace; }
            set
            {
                // Nullable comparison sees null and false as different: answering "no" to an
                // unanswered question marks the wrapper dirty, while setting false over false does
                // nothing.
                if (Entity != null && !Equals(Entity.BudgetInPlace, value))
                {
                    Entity.BudgetInPlace = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => BudgetInPlace);
                }
            }
        }

        #endregion
    }
}
