/*
 * Wraps one budget vessel performance detail entity for binding. Each getter reads straight from
 * the entity and falls back to the type's default when none is held. Each setter writes only a
 * changed value to the entity, then raises that property's notice and calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget vessel performance detail, as its views show and edit it.
    /// </summary>
    public class BudgetVesselPerformanceDetailViewModel : BaseEntityWrapper<BudgetVesselPerformanceDetail>
    {
        #region Constructors

        /// <summary>
        /// Always passes false as the base's third argument; the other two flags go through
        /// unchanged.
        /// </summary>
        public BudgetVesselPerformanceDetailViewModel(BudgetVesselPerformanceDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion

        /// <summary>
        /// <see cref="BudgetVesselPerformanceDetail.AccountCode"/>
        /// </summary>
        public string AccountCode
        {
            // With no entity the code reads as null, and the setter below drops any write.
            get { return Entity != null ? Entity.AccountCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCode, value))
                {
                    Entity.AccountCode = value;
                    RaisePropertyChanged(() => AccountCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetVesselPerformanceDetail.BudgetYear"/>
        /// </summary>
        public int? BudgetYear
        {
            // A missing entity and an entity with no year both read as null.
            get { return Entity != null ? Entity.BudgetYear : default(int?); }
            set
            {
                // Boxed int? values compare by value, so assigning null over null, or the same
                // year again, raises nothing and leaves the dirty state alone.
                if (Entity != null && !Equals(Entity.BudgetYear, value))
                {
                    Entity.BudgetYear = value;
                    RaisePropertyChanged(() => BudgetYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetVesselPerformanceDetail.Level"/>
        /// </summary>
        public int? Level
        {
            // Level and ParentAccountCode are stored independently; nothing here keeps a row's
            // level in step with its parent's.
            get { return Entity != null ? Entity.Level : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.Level, value))
                {
                    Entity.Level = value;
                    RaisePropertyChanged(() => Level);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetVesselPerformanceDetail.ParentAccountCode"/>
        /// </summary>
        public string ParentAccountCode
        {
            get { return Entity != null ? Entity.ParentAccountCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ParentAccountCode, value))
                {
                    Entity.ParentAccountCode = value;
                    RaisePropertyChanged(() => ParentAccountCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetVesselPerformanceDetail.TemplateDescription"/>
        /// </summary>
        public string TemplateDescription
        {
            get { return Entity != null ? Entity.TemplateDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TemplateDescription, value))
                {
                    Entity.TemplateDescription = value;
                    RaisePropertyChanged(() => TemplateDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetVesselPerformanceDetail.TemplateSortOrder"/>
        /// </summary>
        public int? TemplateSortOrder
        {
            // The sort order is only stored; this class reorders nothing when it changes.
            get { return Entity != null ? Entity.TemplateSortOrder : default(int?); }
            set
            {
                // An unchanged order never reaches AddConditionalIsDirty, because that call sits
                // behind this check.
                if (Entity != null && !Equals(Entity.TemplateSortOrder, value))
                {
                    Entity.TemplateSortOrder = value;
                    RaisePropertyChanged(() => TemplateSortOrder);
                    AddConditionalIsDirty();
                }
            }
        }

    }
}
