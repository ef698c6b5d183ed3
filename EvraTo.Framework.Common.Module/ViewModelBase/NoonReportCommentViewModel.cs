using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A noon report comment, as its views show and edit it.
    /// </summary>
    public class NoonReportCommentViewModel : BaseEntityWrapper<NoonReportComment>
    {
        #region Constructors

        public NoonReportCommentViewModel()
        {
        }

        public NoonReportCommentViewModel(NoonReportComment entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public NoonReportCommentViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true, bool isCollectionItem = false)
            : base(new NoonReportComment(), navigationContext, true, isStartMarkingDirty, true)
        {
            IsCollectionItem = isCollectionItem;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The isCollectionItem flag the view model was built with.
        /// </summary>
        public bool IsCollectionItem { get; }

        /// <summary>
        /// <see cref="NoonReportComment.PlkIdCommentCategory"/>
        /// </summary>
        public string PlkIdCommentCategory
        {
            get { return Entity?.PlkIdCommentCategory; }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdCommentCategory, value))
                {
                    Entity.PlkIdCommentCategory = value;
                    RaisePropertyChanged(() => PlkIdCommentCategory);
                    AddConditionalIsDirty();
                    PlkIdCommentCategoryChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportComment.NcrId"/>
        /// </summary>
        public string NcrId
        {
            get { return Entity?.NcrId; }
            set
            {
                if (Entity != null && !Equals(Entity.NcrId, value))
                {
                    Entity.NcrId = value;
                    RaisePropertyChanged(() => NcrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportComment.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportComment.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity?.PosId; }
            set
            {
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportComment.SpaId"/>
        /// </summary>
        public string SpaId
        {
            get { return Entity?.SpaId; }
            set
            {
                if (Entity != null && !Equals(Entity.SpaId, value))
                {
                    Entity.SpaId = value;
                    RaisePropertyChanged(() => SpaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportComment.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportComment.PncId"/>
        /// </summary>
        public string PncId
        {
            get { return Entity != null ? Entity.PncId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PncId, value))
                {
                    Entity.PncId = value;
                    RaisePropertyChanged(() => PncId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Tells whether the comment repeats a reason that another comment of the list gives already.
        /// </summary>
        public Func<NoonReportCommentViewModel, bool> IsDuplicateReason { get; set; }

        /// <summary>
        /// Raised when the comment's category changes, so that the list loads that category's reasons.
        /// </summary>
        public event EventHandler PlkIdCommentCategoryChanged;

        private List<Lookup> _reasons;
        /// <summary>
        /// The reasons of the comment's category.
        /// </summary>
        public List<Lookup> Reasons
        {
            get { return _reasons; }
            set
            {
                if (Set(() => Reasons, ref _reasons, value))
                {
                    UpdateSelctedReason();
                }
            }
        }

        private VoyageAttributeLookup _selectedCategory;
        /// <summary>
        /// The comment's category, as picked from the category list.
        /// </summary>
        public VoyageAttributeLookup SelectedCategory
        {
            get { return _selectedCategory; }
            set
            {
                if (Set(() => SelectedCategory, ref _selectedCategory, value))
                {
                    PlkIdCommentCategory = value?.PlkId;
                }
            }
        }

        private Lookup _selectedReason;
        /// <summary>
        /// The comment's reason, as picked from <see cref="Reasons"/>.
        /// </summary>
        public Lookup SelectedReason
        {
            get { return _selectedReason; }
            set
            {
                if (Set(() => SelectedReason, ref _selectedReason, value))
                {
                    NcrId = value?.Identifier;
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Points the selected category at the loaded category of the comment's category id.
        /// </summary>
        public void UpdateSelctedCategory(List<VoyageAttributeLookup> categoryList)
        {
            _selectedCategory = categoryList?.FirstOrDefault(x => x.PlkId == PlkIdCommentCategory);
            RaisePropertyChanged(() => SelectedCategory);
        }

        /// <summary>
        /// Points the selected reason at the loaded reason of the comment's reason id.
        /// </summary>
        public void UpdateSelctedReason()
        {
            _selectedReason = Reasons?.FirstOrDefault(x => x.Identifier == NcrId);
            RaisePropertyChanged(() => SelectedReason);
        }
        #endregion
    }
}
