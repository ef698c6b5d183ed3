/*
 * Wraps a posted budget cost line so views can bind to it. The entity-backed properties read
 * through to the entity and, on a real change, write it, raise a change notice and then call
 * AddConditionalIsDirty. Year, CoaId, VesselImo, Children and HasChildren live in the wrapper's
 * own fields, so they never reach the entity. Nothing here builds the Children tree or keeps it in
 * step with HasChildren. The code that fills Children must set HasChildren as well.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A posted budget cost detail, as its views show and edit it.
    /// </summary>
    public class PostedBudgetCostDetailViewModel : BaseEntityWrapper<PostedBudgetCostDetail>
    {
        #region Constructors

        /// <summary>
        /// The entity is passed on as given and is not replaced when null. With a null entity every
        /// getter below returns its type's default and every setter does nothing. The third base
        /// argument is false, while the constructors that create a fresh entity pass true.
        /// </summary>
        public PostedBudgetCostDetailViewModel(PostedBudgetCostDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PostedBudgetCostDetail.BudgetCost"/>
        /// </summary>
        public decimal BudgetCost
        {
            get { return Entity != null ? Entity.BudgetCost : default(decimal); }
            set
            {
                // object.Equals boxes both decimals and compares them by value, ignoring scale.
                // With 1.0 stored, setting 1.00 counts as no change, so nothing is written and the
                // stored 1.0 keeps its scale.
                if (Entity != null && !Equals(Entity.BudgetCost, value))
                {
                    Entity.BudgetCost = value;
                    // The entity already holds the new value when the notice goes out, and
                    // AddConditionalIsDirty runs only after the notice is raised.
                    RaisePropertyChanged(() => BudgetCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PostedBudgetCostDetail.TemplateDescription"/>
        /// </summary>
        public string TemplateDescription
        {
            get { return Entity?.TemplateDescription; }
            set
            {
                // String comparison here is ordinal and case-sensitive, and null is not equal to
                // an empty string. Changing "a" to "A", or null to "", goes through the write, the
                // notice and AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.TemplateDescription, value))
                {
                    Entity.TemplateDescription = value;
                    RaisePropertyChanged(() => TemplateDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PostedBudgetCostDetail.AccountCodeId"/>
        /// </summary>
        public string AccountCodeId
        {
            get { return Entity != null ? Entity.AccountCodeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCodeId, value))
                {
                    Entity.AccountCodeId = value;
                    RaisePropertyChanged(() => AccountCodeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PostedBudgetCostDetail.IsPosting"/>
        /// </summary>
        public bool IsPosting
        {
            get { return Entity != null ? Entity.IsPosting : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPosting, value))
                {
                    Entity.IsPosting = value;
                    RaisePropertyChanged(() => IsPosting);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PostedBudgetCostDetail.ParentAccountCodeId"/>
        /// </summary>
        public string ParentAccountCodeId
        {
            get { return Entity != null ? Entity.ParentAccountCodeId : default(string); }
            set
            {
                // Only the entity is updated; any Children lists built from the old parent code
                // are not rebuilt by this wrapper.
                if (Entity != null && !Equals(Entity.ParentAccountCodeId, value))
                {
                    Entity.ParentAccountCodeId = value;
                    RaisePropertyChanged(() => ParentAccountCodeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PostedBudgetCostDetail.SortOrder"/>
        /// </summary>
        public int SortOrder
        {
            // With no entity this returns 0, the same as a real sort order of 0, so the two cases
            // can't be told apart from this value.
            get { return Entity != null ? Entity.SortOrder : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.SortOrder, value))
                {
                    Entity.SortOrder = value;
                    RaisePropertyChanged(() => SortOrder);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="PostedBudgetCostDetail.DailyCost"/>
        /// </summary>
        public decimal DailyCost
        {
            get { return Entity != null ? Entity.DailyCost : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.DailyCost, value))
                {
                    Entity.DailyCost = value;
                    RaisePropertyChanged(() => DailyCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PostedBudgetCostDetail.MonthlyCost"/>
        /// </summary>
        public decimal MonthlyCost
        {
            get { return Entity != null ? Entity.MonthlyCost : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.MonthlyCost, value))
                {
                    Entity.MonthlyCost = value;
                    RaisePropertyChanged(() => MonthlyCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Held only in the wrapper and never written to the entity. Its setter makes no direct
        /// AddConditionalIsDirty call.
        /// </summary>
        private int _year;

        /// <summary>
        /// The budget year the line belongs to.
        /// </summary>
        public int Year
        {
            get { return _year; }
            set { Set(() => Year, ref _year, value); }
        }

        private string _coaId;

        /// <summary>
        /// The budget's chart of accounts.
        /// </summary>
        public string CoaId
        {
            get { return _coaId; }
            set { Set(() => CoaId, ref _coaId, value); }
        }

        private string _vesselImo;

        /// <summary>
        /// The budget vessel's IMO number.
        /// </summary>
        public string VesselImo
        {
            get { return _vesselImo; }
            set { Set(() => VesselImo, ref _vesselImo, value); }
        }

        /// <summary>
        /// This is a plain List, so adding or removing items in place raises no notification; only
        /// assigning a new list through the setter goes through Set. It stays null until assigned.
        /// </summary>
        private System.Collections.Generic.List<PostedBudgetCostDetailViewModel> _children;

        /// <summary>
        /// The lines under this one (their parent account code is this line's).
        /// </summary>
        public System.Collections.Generic.List<PostedBudgetCostDetailViewModel> Children
        {
            get { return _children; }
            set { Set(() => Children, ref _children, value); }
        }

        /// <summary>
        /// Not derived from Children: it stays false until set, even when Children holds lines, and
        /// an empty or null Children does not clear it.
        /// </summary>
        private bool _hasChildren;

        /// <summary>
        /// True when lines sit under this one.
        /// </summary>
        public bool HasChildren
        {
            get { return _hasChildren; }
            set { Set(() => HasChildren, ref _hasChildren, value); }
        }

    }
}
