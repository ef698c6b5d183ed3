/*
 * Wraps a project's linked-invoice count for views. prjId and totalCount read and write the
 * wrapped entity and mark it dirty through AddConditionalIsDirty. TotalCount keeps its own
 * override, which falls back to the entity count. ActionCommand holds a callback the owner sets;
 * nothing in this class calls it.
 */
using EvraTo.Framework.Common.Model.Marine.ProjectList;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Finance
{
    /// <summary>
    /// A project linked invoice count res, as its views show and edit it.
    /// </summary>
    public class ProjectLinkedInvoiceCountResViewModel : BaseEntityWrapper<ProjectLinkedInvoiceCountRes>
    {
        #region Constructors

        /// <summary>
        /// isStartMarkingDirty and showDeleteConfirmation default to true and go, with the entity,
        /// to the base.
        /// </summary>
        public ProjectLinkedInvoiceCountResViewModel(ProjectLinkedInvoiceCountRes entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public ProjectLinkedInvoiceCountResViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ProjectLinkedInvoiceCountRes.prjId"/>
        /// </summary>
        public string prjId
        {
            get { return Entity != null ? Entity.prjId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.prjId, value))
                {
                    Entity.prjId = value;
                    RaisePropertyChanged(() => prjId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectLinkedInvoiceCountRes.totalCount"/>
        /// </summary>
        public int totalCount
        {
            get { return Entity != null ? Entity.totalCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.totalCount, value))
                {
                    Entity.totalCount = value;
                    RaisePropertyChanged(() => totalCount);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Null means no override: TotalCount then reads Entity.totalCount, or null when there is
        /// no Entity.
        /// </summary>
        private int? _totalCount;
        /// <summary>
        /// The number of linked records.
        /// </summary>
        public int? TotalCount
        {
            // Example: with the entity at 3 and no override, TotalCount is 3; after TotalCount = 5
            // it reads 5 while totalCount and the entity stay 3; setting TotalCount back to null
            // shows 3 again. The override never reaches the entity or the dirty state.
            get { return _totalCount ?? Entity?.totalCount; }
            set { Set(() => TotalCount, ref _totalCount, value); }
        }
        #endregion

        private System.Action<Data.LandingPageDetails> _actionCommand;
        /// <summary>
        /// What a click on the count opens (the links tab, filtered to the count's link type).
        /// </summary>
        public System.Action<Data.LandingPageDetails> ActionCommand
        {
            get { return _actionCommand; }
            set { Set(() => ActionCommand, ref _actionCommand, value); }
        }
    }
}
