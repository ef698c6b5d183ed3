/*
 * Recomputes whether each appraisal section is complete and how many training-required answers
 * fall on each scale, checks that mandatory comments are filled in, and loads the lookups the
 * appraisal form needs from the data services. GetScaleFactorHeader builds ColumnsList and
 * AppraisalItemDetailsList, and RaiseIsAllCompleteChecked later matches checked answer columns
 * against them by identifier. Each loader follows the same pattern: it calls AddIsBusy, awaits the
 * service, ignores OperationCanceledException, and calls RemoveIsBusy in finally. It then fills
 * its collection only when the result has items. Both completion checks finish with
 * RaiseCommandChanges so that command availability follows the new state.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.CrewMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;


namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    public partial class AddEditAppraisalViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Rebuilds every tally from scratch on each call, first zeroing the counts and rating
        /// flags and then walking each question of each section.
        /// </summary>
        private void RaiseIsAllCompleteChecked()
        {
            // Counts are accumulated with += further down, so without this reset a second call
            // would double them.
            if (AppraisalItemDetailsList != null && AppraisalItemDetailsList.Any())
                AppraisalItemDetailsList.ForEach(x => x.TrainingRequiredCount = 0);
            if (RatingsList != null && RatingsList.Any())
                RatingsList.ForEach(x => x.IsTrainingRequired = false);
          if(SectionsQuestionsList!=null && SectionsQuestionsList.Any())
            {
                SectionsQuestionsList.ToList().ForEach(x =>
                {
                    // The section starts as complete and is ANDed with each question's result, so
                    // one unanswered question makes the whole section incomplete; questions whose
                    // Columns are null or empty leave the flag unchanged.
                    x.IsCompleted = true;
                    if (x.AppraisalItemQuestions != null && x.AppraisalItemQuestions.Any())
                    {
                        x.AppraisalItemQuestions.ForEach(y =>
                        {
                            if (y.Columns != null && y.Columns.Any())
                            {
                                if(AppraisalItemDetailsList!=null && AppraisalItemDetailsList.Any())
                                {
                                    // For each scale, adds the number of this question's columns
                                    // that are checked, flagged as training-required, and whose
                                    // Identifier equals the scale's AslId; two such columns for
                                    // the same scale raise its count by 2.
                                    foreach (var detail in AppraisalItemDetailsList)
                                    {
                                        detail.TrainingRequiredCount += y.Columns != null ? y.Columns.Count(item => item.IsChecked
                                        && item.IsTrainingRequired
                                        && item.Identifier == detail.AslId) : 0;
                                    }
                                    // Marks the last scale with a positive running count as
                                    // IsLastEvent; this runs after every question, so it follows
                                    // the tally so far.
                                    if (AppraisalItemDetailsList.Any(a => a.TrainingRequiredCount > 0))
                                    {
                                        AppraisalItemDetailsList.LastOrDefault(a => a.TrainingRequiredCount > 0).IsLastEvent = true;
                                    }
                                    RaisePropertyChanged(() => AppraisalItemDetailsList);
                                }
                                // A question counts as answered only when at least one of its
                                // columns is checked.
                                x.IsCompleted = y.Columns.Any(z => z.IsChecked) && x.IsCompleted;
                                if (x.IsCompleted && ColumnsList!=null && ColumnsList.Any(b=>b.IsCommentMandatory))
                                {
                                    y.Columns.ForEach(z =>
                                    {
                                        // A checked column whose Identifier belongs to a
                                        // comment-mandatory scale makes the section incomplete
                                        // when the question's Comments are blank.
                                        if (z.IsChecked && ColumnsList.Where(i=>i.IsCommentMandatory).Any(item => item.Identifier == z.Identifier) && string.IsNullOrWhiteSpace(y.Comments))
                                        {
                                            x.IsCompleted = false;
                                        }
                                    });
                                }
                                if(RatingsList != null && RatingsList.Any())
                                {
                                    if (y.Columns != null && y.Columns.Any())
                                    {
                                        // ORing with the current value keeps a rating flagged once
                                        // any question has a checked column with the same AidId;
                                        // the reset at the top clears these flags between calls.
                                        RatingsList.ForEach(r => r.IsTrainingRequired = y.Columns.Any(c => c.IsChecked && (c.AidId == r.AidId)) || r.IsTrainingRequired);
                                    }
                                    if(RecommendedTrainingList!=null)
                                    {
                                        // Replaces RatingList with a new collection that holds
                                        // only the ratings currently requiring training.
                                        RecommendedTrainingList.RatingList = new SpecialisedObservableCollection<AppraisalItemDetailsResponseViewModel>(
                                            NavigationContext, RatingsList.Where(r => r.IsTrainingRequired).Select(s=>s));
                                    }
                                    GetRatings();
                                }
                            }
                        });
                    }
                });
            }
            // Runs even when every list is null or empty, so commands are always re-evaluated.
            RaiseCommandChanges();
        }

        /// <summary>
        /// IsAllCommentAdded becomes true only if every header with IsMandatory true has content
        /// and ShowMasterComentReq is false; a null IsMandatory is treated as optional. When
        /// CommentsCollection is null or empty, the flag keeps its old value.
        /// </summary>
        private void RaiseIsAllCommentAdded()
        {
            if (CommentsCollection != null && CommentsCollection.Any())
            {
                IsAllCommentAdded = CommentsCollection.Where(x => x.IsMandatory.HasValue && x.IsMandatory.Value)
                    .All(y => CheckForAllCommentAdded(y)) && !ShowMasterComentReq;
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Text-box headers need non-blank text, other headers need at least one
        /// CrewAppraisalComments entry, and a null header counts as not added.
        /// </summary>
        private bool CheckForAllCommentAdded(AppraisalCommentsHeadersResponseViewModel selectedComment)
        {
            if (selectedComment != null)
            {
                if (selectedComment.IsTextBoxCommentType)
                {
                    return !string.IsNullOrWhiteSpace(selectedComment.TextBoxTypeAppraisalComment);
                }
                else
                {
                    return selectedComment.CrewAppraisalComments != null && selectedComment.CrewAppraisalComments.Any();
                }
            }
            return false;
        }

        /// <summary>
        /// AppraisalItemDetailsList is replaced with an empty collection before the await, so a
        /// cancelled or empty fetch leaves it empty, while ColumnsList then keeps its previous
        /// columns.
        /// </summary>
        private async Task GetScaleFactorHeader()
        {
            ScaleCommentMandatoryMessage = "";
            List<AppraisalScaleFactor> result = null;
            if (AppraisalItemDetailsList != null)
            {
                AppraisalItemDetailsList.Clear();
                AppraisalItemDetailsList = null;
            }
            AppraisalItemDetailsList = new SpecialisedObservableCollection<AppraisalItemDetailsResponseViewModel>(NavigationContext);
            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselOnboardCrewService.GetScaleFactorHeader(_formId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (result != null && result.Any())
            {
                ColumnsList.Clear();
                // Each scale factor becomes a column keyed by AslId, and a null IsMandatory
                // becomes false; these identifiers are what the completion check compares against.
                ColumnsList.AddRange(result.Select(x => new ScaleGenericColumn(NavigationContext)
                {
                    Identifier = x.AslId,
                    Header = x.Description,
                    ContentTemplate = "QuestionCellTemplate",
                    HeaderStyle = "DynamicColumnHeaderStyle",
                    ScaleColor = x.Color,
                    IsCommentMandatory = x.IsMandatory.GetValueOrDefault(),
                    SequenceNumber = x.SequenceNumber
                }));

                AppraisalItemDetailsList.AddRange(result.Select(x => new AppraisalItemDetailsResponseViewModel(NavigationContext, false)
                {
                    AslId = x.AslId,
                    ScaleName = x.Description,
                    ScaleColor = x.Color,
                }));

                if (result.Any(x => x.IsMandatory.HasValue && x.IsMandatory.Value))
                {
                    var count = result.Where(x => x.IsMandatory.HasValue && x.IsMandatory.Value).Count();
                    var desc = "";
                    // Joins the mandatory scale names with commas and puts " and " before the last
                    // one. For A, B, C: count starts at 3; A gives count 2 and desc "A"; B gives
                    // count 1 and "A, B"; C gives count 0 and "A, B and C". A single scale yields
                    // just "A".
                    result.Where(y => y.IsMandatory.HasValue && y.IsMandatory.Value).ToList().ForEach(x => { count--; desc = string.IsNullOrWhiteSpace(desc) ? x.Description : (count > 0 ? desc + ", " + x.Description : desc + " and " + x.Description); });
                    ScaleCommentMandatoryMessage = !string.IsNullOrWhiteSpace(desc) ? "Comments mandatory for " + desc + " scale factors." : null;
                }
            }
        }

        private async Task GetAppraisalFormType(CancellationToken token)
        {
            // Form types are fetched only when no form is selected or the list exists but is
            // empty; otherwise the details are refreshed directly.
            if (SelectedForm == null || (AppraisalFormTypeList != null && !AppraisalFormTypeList.Any()))
            {
                List<AppraisalFormType> result = null;
                AddIsBusy();
                try
                {
                    // With a blank vessel id no call is made, result stays null, and neither a
                    // selection nor a refresh happens.
                    if (!string.IsNullOrWhiteSpace(_vesselId))
                    {
                        result = await VMService.DataService.VesselOnboardCrewService.GetAppraisalFormType(_vesselId, token);
                    }
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                if (result != null && result.Any())
                {
                    AppraisalFormTypeList.Clear();
                    AppraisalFormTypeList.AddRange(result.Select(x => new AppraisalFormTypeViewModel(x, NavigationContext)));
                    // A new appraisal preselects the default form, falling back to the first one;
                    // in edit mode the selection is kept and the details are refreshed.
                    if (!_isEditMode && AppraisalFormTypeList.Any(x => x.IsDefault.GetValueOrDefault()))
                    {
                        SelectedForm = AppraisalFormTypeList.FirstOrDefault(x => x.IsDefault.GetValueOrDefault());
                    }
                    else if (!_isEditMode)
                    {
                        SelectedForm = AppraisalFormTypeList.FirstOrDefault();
                    }
                    else
                    {
                        await RefreshDetails(false);
                    }
                }
            }
            else
            {
                await RefreshDetails(false);
            }
        }

        private async Task GetCurrentUser(CancellationToken token)
        {
            // The user is fetched only once, and later calls do nothing while CurrentUser is set.
            if (CurrentUser == null)
            {
                AddIsBusy();
                try
                {
                    CurrentUser = await VMService.DataService.SSSharedAPI.GetUserDetail(token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                // Seeds the crew lookup and the appraised-by rank and id fields from the current
                // user, but only when the user has a crew id and the lookup exists.
                if (CurrentUser != null && !string.IsNullOrWhiteSpace(CurrentUser.CrewId) && CrewLookup != null)
                {
                    CrewLookup.SelectedItem = new BaseScrollItem<OnboardCrewSearchResponseViewModel>(new OnboardCrewSearchResponseViewModel(
                        new OnboardCrewSearchResponse { CrewId = CurrentUser.CrewId, RankId = CurrentUser.RankId, RankShortCode = CurrentUser.RankShortCode, Rank = CurrentUser.RankDescription},
                        NavigationContext), NavigationContext);
                    AppraisedByRank = CurrentUser.RankShortCode;
                    AppraisedRnkDesc = CurrentUser.RankDescription;
                    SelectedCrewId = CurrentUser.CrewId;
                    SelectedRankId = CurrentUser.RankId;
                }
            }
        }

        private async Task GetTrainingDetailCountByCrewId(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // CrewDetails must be non-null here; the null second argument is cast to string to
                // pick the overload. On cancellation the count keeps its old value.
                ActiveTrainingNeedsCount = await VMService.DataService.VesselOnboardCrewService.GetTrainingDetailCountByCrewId(CrewDetails.CrewId, (string)null, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        private async Task GetAppraisalAttributeLookup()
        {
            AddIsBusy();
            try
            {
                // Uses the view model's current cancellation token rather than taking a parameter,
                // and keeps the previous list on cancellation.
                ReviewBysList = await VMService.DataService.CrewOnboardAPI.GetAppraisalAttributeLookup(AppraisalAttributeLookupCode.ReviewedBy, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        private async Task GetAppraisalReason(CancellationToken token)
        {
            List<Lookup> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselOnboardCrewService.GetAppraisalReason(token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            // An empty or cancelled result leaves ReasonList as it was.
            if (result != null && result.Any())
            {
                ReasonList.Clear();
                ReasonList.AddRange(result);
                if (!_isEditMode)
                {
                    // A new appraisal preselects the reason with this fixed identifier;
                    // SelectedReason becomes null if no such reason is in the list.
                    SelectedReason = ReasonList.FirstOrDefault(x => x.Identifier == "GLAS00000003");
                }
            }
        }
    }
}
