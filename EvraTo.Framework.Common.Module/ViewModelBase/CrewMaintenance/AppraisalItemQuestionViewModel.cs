using System.Linq;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using System;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.CrewMaintenance
{
    /// <summary>
    /// An appraisal item question, as its views show and edit it.
    /// </summary>
    public class AppraisalItemQuestionViewModel : BaseEntityWrapper<AppraisalItemQuestion>
    {
        #region Constructors

        public AppraisalItemQuestionViewModel(AppraisalItemQuestion entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AppraisalItemQuestion.AppraisalItemDetailList"/>
        /// </summary>
        public List<AppraisalItemDetail> AppraisalItemDetailList => Entity?.AppraisalItemDetailList;

        /// <summary>
        /// Called when a scale column is ticked or unticked, so the form can recount completion.
        /// </summary>
        public Action IsCompleteChecked { get; set; }

        private List<ScaleGenericColumn> _columns;
        /// <summary>
        /// The question's scale columns, one per scale factor.
        /// </summary>
        public List<ScaleGenericColumn> Columns
        {
            get { return _columns; }
            set { Set(() => Columns, ref _columns, value); }
        }

        private string _comments;
        /// <summary>
        /// The appraiser's comment on the question.
        /// </summary>
        public string Comments
        {
            get { return _comments; }
            set
            {
                if (Set(() => Comments, ref _comments, value))
                {
                    AddConditionalIsDirty();
                    IsCompleteChecked?.Invoke();
                }
            }
        }

        private string _selectedScaleType;
        /// <summary>
        /// The header of the ticked scale column.
        /// </summary>
        public string SelectedScaleType
        {
            get { return _selectedScaleType; }
            set { Set(() => SelectedScaleType, ref _selectedScaleType, value); }
        }

        private bool _isViewMode;
        /// <summary>
        /// Whether the ticks are locked (a completed appraisal).
        /// </summary>
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        private bool _canEditComment = true;
        /// <summary>
        /// Whether the comment can be edited.
        /// </summary>
        public bool CanEditComment
        {
            get { return _canEditComment; }
            set { Set(() => CanEditComment, ref _canEditComment, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Makes the columns of the row work together: ticking one unticks the others, and any
        /// change marks the question changed and recounts completion.
        /// </summary>
        public void SetColumnActions()
        {
            if (Columns == null)
            {
                return;
            }

            Columns.ForEach(column => column.OnCheckedChange += () =>
            {
                if (column.IsChecked)
                {
                    Columns.Where(other => other != column && other.IsChecked).ToList().ForEach(other => other.IsChecked = false);
                }
                AddConditionalIsDirty();
                IsCompleteChecked?.Invoke();
            });
        }

        #endregion
    }
}
