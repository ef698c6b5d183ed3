/*
 * Rebuilds the appraisal screen's sections. It clears the training, objective and question lists.
 * When a form id is set, it loads the scale headers, the maintainer form, rating-based training
 * and a new question collection. It then loads either the saved appraisal (edit mode with crew
 * details) or the crew objectives. Afterwards each loaded question, comment and objective gets its
 * start mark, objectives get a change handler, and the flags for mandatory comments and appraisee
 * comment editing are recomputed.
 */
#region using directives

using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

#endregion

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    public partial class AddEditAppraisalViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Refreshes the appraisal maintainer contents and assigns them
        /// to the specific sections
        /// </summary>
        private async Task GetAppraisalMaintainerContents(bool fromRefresh)
        {
            _isInitialLoad = false;
            this.RecommendedTrainingList.Clear();
            this.ObjectiveReviewList.Clear();
            this.AppraisalQuestionsList.Clear();

            // Assigned before the form-id check, so an empty id also reaches the training list.
            this.RecommendedTrainingList.AfmId = this._formId;

            if (!string.IsNullOrWhiteSpace(_formId))
            {
                await GetScaleFactorHeader();

                //Load Appraisal Maintainer
                await GetAppraisalMaintainerForm();

                var cancelToken = GetCurrentCancellationToken();

                await GetTrainingAgainstRating(cancelToken);

                // The question collection is replaced rather than refilled, so RaiseExternalChange
                // has to be attached to each new instance before Refresh runs.
                this.AppraisalQuestionsList = new AppraisalQuestionsEditableCollection(NavigationContext, this._formId, this._cahId);
                this.AppraisalQuestionsList.RaiseExternalChange = new Action(this.RaiseCommandChanges);
                this.AppraisalQuestionsList.Refresh();
            }

            if (_isEditMode && CrewDetails != null)
            {
                //Load appraisal details
                await GetCrewAppaisalDetailById(fromRefresh);
                RaiseIsAllCompleteChecked();
            }
            else
            {
                //Load Crew Objective Review
                await GetCrewObjectives();

                // _isInitialLoad goes back to true only on the objectives path; the edit path
                // leaves it false from the start of this method.
                _isInitialLoad = true;
            }

            // Start marks are set only after every load above has finished, so no value assigned
            // during loading comes after a mark.
            this.SectionsQuestionsList.ToList().ForEach(x =>
            {
                if (x.AppraisalItemQuestions != null && x.AppraisalItemQuestions.Any())
                {
                    x.AppraisalItemQuestions.ForEach(y =>
                    {
                        y.Columns.ForEach(z => z.IsInitialLoad = true);
                        y.SetStartMarkDirty();
                    });
                }
            });

            this.CommentsCollection.ToList().ForEach(x => x.SetStartMarkDirty());

            ObjectiveReviewList.ToList().ForEach(x =>
            {
                x.SetStartMarkDirty();
                // Each objective present after loading is subscribed here.
                x.PropertyChanged += ObjectiveReview_PropertyChanged;
            });

            RaiseIsAllCommentAdded();
            // True when opened from performance and any comment has IsMandatory set to true;
            // otherwise it equals IsMasterCommentEditable and _isMasterLogin combined. For
            // example, from performance with no mandatory comment, a master login with editable
            // comments still gives true.
            IsMandatoryComment = IsFromPerformance && CommentsCollection.Any(x => x.IsMandatory.HasValue && x.IsMandatory.Value) ? true : IsMasterCommentEditable && _isMasterLogin;

            if (ObjectiveReviewList.Any())
            {
                ObjectiveReviewList.SelectedItem = ObjectiveReviewList.FirstOrDefault();
            }

            AppraiseeCommentsEnable = !SendToAppraisee && IsLoginByMaster && !IsLastAppraisal;

            //Property used for training recommendation collection.
            _trainingNeedSeqNo = 0;

            SetAppraisalConfirmationTypesEnability();
        }

    }
}
