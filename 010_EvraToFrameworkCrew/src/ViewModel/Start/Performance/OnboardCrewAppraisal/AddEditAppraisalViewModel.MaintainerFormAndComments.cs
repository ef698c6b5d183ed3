/*
 * Loads an appraisal form and its scale-factor headers from the crewing data service and turns
 * them into section, question, column and comment view models. GetScaleFactorHeader fills the
 * shared ColumnsList, and GetAppraisalMaintainerForm reads it to set each answer column's sequence
 * number and the question's selected scale header. Question and comment view models get callbacks
 * that recompute section completion and mandatory-comment state, and both then call
 * RaiseCommandChanges. Sections also get a callback that opens the knowledge and skills view with
 * a crew snapshot built from this view model's fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.CrewMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance.OnboardCrewAppraisal
{
    public partial class AddEditAppraisalViewModel : BaseNavigationViewModel
    {
        #region Private methods/functions

        private async Task GetAppraisalMaintainerForm()
        {
            // Stays null if the request is cancelled; the lists below are still cleared, so a
            // cancelled load leaves the view empty rather than stale.
            AppraisalMaintainerFormDetail data = null;
            var listSectionQuestions = new List<AppraisalItemSection>();
            AddIsBusy();
            try
            {
                // A cancelled request is swallowed here, and the finally block still removes the
                // busy indicator added just before.
                data = await VMService.DataService.CrewingDataserviceAPI.GetAppraisalMaintainerForm(_formId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null)
            {
                FormDetails = new AppraisalMaintainerFormDetailViewModel(data, NavigationContext);

                // Sections are copied in SortOrder order, and each copy gets its questions sorted
                // by their own SortOrder.
                data.AppraisalItemSectionList.OrderBy(x => x.SortOrder).ToList().ForEach(y =>
                    listSectionQuestions.Add(new AppraisalItemSection()
                    {
                        AihId = y.AihId,
                        Description = y.Description,
                        KnowledgeDescription = y.KnowledgeDescription,
                        SkillDescription = y.SkillDescription,
                        SortOrder = y.SortOrder,
                        Title = y.Title,
                        AppraisalItemQuestionList = y.AppraisalItemQuestionList.OrderBy(z => z.SortOrder).ToList()
                    }));
            }

            // Old section view models are cleaned up before being cleared.
            SectionsQuestionsList.Cleanup();
            SectionsQuestionsList.Clear();

            if (listSectionQuestions != null && listSectionQuestions.Any())
            {
                // Each question is wired to RaiseIsAllCompleteChecked, so ticking an answer
                // recomputes completion for every section.
                SectionsQuestionsList.AddRange((listSectionQuestions.Select(x => new AppraisalItemSectionViewModel(x, NavigationContext)
                {
                    AppraisalItemQuestions = x.AppraisalItemQuestionList.Select(y => new AppraisalItemQuestionViewModel(y, NavigationContext, false)
                    {
                        IsCompleteChecked = RaiseIsAllCompleteChecked
                    }).ToList()
                })));

                SectionsQuestionsList.ToList().ForEach(x =>
                {
                    // The selected scale type is shown only for a section with exactly one
                    // question.
                    x.CanShowSelectedScaleType = x.AppraisalItemQuestions.Count == 1;
                    x.AppraisalItemQuestions.ForEach(y =>
                    {
                        y.IsViewMode = false;
                        //Add Columns
                        var selectedList = y.AppraisalItemDetailList.Select(z => new ScaleGenericColumn(NavigationContext)
                        {
                            Identifier = z.AslId,
                            AidId = z.AidId,
                            Value = z.ScaleDescription,
                            IsChecked = z.IsSelected ?? false,
                            SequenceNumber = ColumnsList?.Where(column => column.Identifier == z.AslId).ToList().FirstOrDefault().SequenceNumber
                        }).ToList();
                        // Columns are rebuilt from the question's detail rows, and their sequence
                        // numbers come from the matching ColumnsList entry by AslId. They are
                        // added in descending sequence order, so sequences 1, 2, 3 appear as 3, 2,
                        // 1.
                        y.Columns = new List<ScaleGenericColumn>();
                        if (selectedList != null && selectedList.Any())
                        {
                            selectedList.OrderByDescending(listItem => listItem.SequenceNumber).ToList().ForEach(columnItem => y.Columns.Add(columnItem));
                        }

                        // The callback below is attached after SetColumnActions runs.
                        y.SetColumnActions();
                        y.Columns.ForEach(z => z.OnCheckedChange += () =>
                        {
                            // The header of the first checked column, looked up in ColumnsList by
                            // identifier, becomes the question's SelectedScaleType. If no column
                            // is checked or ColumnsList is null, it becomes null.
                            y.SelectedScaleType = y.Columns.Any(p => p.IsChecked) && ColumnsList != null ? ColumnsList.Where(column => column.Identifier == y.Columns.First(p => p.IsChecked).Identifier).ToList().FirstOrDefault().Header : null;
                        });
                    });

                    x.NavigateToKnowledgeSkills = OnNavigateToKnowledgeSkills;
                });
            }

            CommentsCollection.Cleanup();
            CommentsCollection.Clear();
            //Add Comment Header

            HasComments = false;
            // The comment headers are rebuilt only when the form came back with at least one;
            // HasComments was reset above either way.
            if (data != null && data.AppraisalCommentsHeaderList != null && data.AppraisalCommentsHeaderList.Any())
            {
                // A comment can be edited only when its header has no RnkId and a non-blank
                // FilledById that differs from the hard-coded id.
                CommentsCollection.AddRange(data.AppraisalCommentsHeaderList.Select(x => new AppraisalCommentsHeaderViewModel(x, NavigationContext, false)
                {
                    CanEditComment = string.IsNullOrWhiteSpace(x.RnkId) && !string.IsNullOrWhiteSpace(x.FilledById) && x.FilledById != "GLAS00000010",
                    OnCommentsCollectionChanged = RaiseIsAllCommentAdded
                }));

                if (CommentsCollection != null && CommentsCollection.Any())
                {
                    // Delete shows only on editable comments that are not the text-box type.
                    CommentsCollection.ToList().ForEach(x => x.IsDeleteVisible = x.CanEditComment && !x.IsTextBoxCommentType);
                    // Only the first comment header carries the promotion recommendation checkbox.
                    CommentsCollection.FirstOrDefault().HasRecommendationCheckbox = IsPromotionCheckBoxVisible;
                    HasComments = true;
                }
                // Recomputed only inside this block, so it keeps its previous value when the form
                // has no comment headers.
                IsPromotionExpanderVisible = !HasComments && IsPromotionCheckBoxVisible;
            }
        }

        private void OnNavigateToKnowledgeSkills(AppraisalItemSection sectionDetail)
        {
            // The crew snapshot is rebuilt from current field values each time a section asks to
            // navigate.
            VMService.ModuleNavigationService.Crew.NavigateKnowledgeSkillsView(NavigationContext, new CrewOnboardParameters()
            {
                VesselId = _vesselId,
                VesselName = VesselName,
                SelectedCrew = GetCrewDetails(),
                SectionDetail = sectionDetail
            });
        }

        private AppraisalCrewDetailResponseViewModel GetCrewDetails()
        {
            return new AppraisalCrewDetailResponseViewModel(GetCrewDetailsEntity(), NavigationContext);
        }

        private AppraisalCrewDetailResponse GetCrewDetailsEntity()
        {
            // The preview's LastName maps to SurName, and the ids come from private fields set
            // elsewhere in this class.
            return new AppraisalCrewDetailResponse()
            {
                CrewId = _crewId,
                CurrentAppraisalCahId = _cahId,
                AppraisalStatusId = AppraisalStatusId,
                AppraisalStatus = AppraisalStatus,
                NatId = NatId,
                FirstName = _crewPreview.FirstName,
                MiddleName = _crewPreview.MiddleName,
                SurName = _crewPreview.LastName,
                SignOnDate = SignOnDate,
                SignOffDate = SignOffDate,
                SetId = _setId,
                RankShortCode = RankShortCode,
                RnkId = _rnkId,
                DateOfBirth = _crewPreview.DateOfBirth,
                PcnNumber = PcnNumber
            };
        }

        /// <summary>
        /// A section starts as complete and becomes incomplete if any question with columns has no
        /// checked column. Because each step ANDs with the current value, one failure is never
        /// undone by a later question. A checked column whose scale requires a comment also makes
        /// the section incomplete when that question's Comments is blank. Questions without columns
        /// do not affect the result.
        /// </summary>
        private void RaiseIsAllCompleteChecked()
        {
            if (SectionsQuestionsList != null && SectionsQuestionsList.Any())
            {
                SectionsQuestionsList.ToList().ForEach(x =>
                {
                    x.IsCompleted = true;
                    if (x.AppraisalItemQuestions != null && x.AppraisalItemQuestions.Any())
                    {
                        x.AppraisalItemQuestions.ForEach(y =>
                        {
                            if (y.Columns != null && y.Columns.Any())
                            {
                                x.IsCompleted = y.Columns.Any(z => z.IsChecked && x.IsCompleted);
                                if (x.IsCompleted && ColumnsList != null && ColumnsList.Any(detail => detail.IsCommentMandatory))
                                {
                                    y.Columns.ForEach(z =>
                                    {
                                        if (z.IsChecked && ColumnsList.Where(detail => detail.IsCommentMandatory).Any(item => item.Identifier == z.Identifier) && string.IsNullOrWhiteSpace(y.Comments))
                                        {
                                            x.IsCompleted = false;
                                        }
                                    });
                                }
                            }
                        });
                    }
                });
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Only headers flagged mandatory are checked. If none are mandatory, All returns true, and
        /// an empty collection leaves IsAllCommentAdded unchanged.
        /// </summary>
        private void RaiseIsAllCommentAdded()
        {
            if (CommentsCollection != null && CommentsCollection.Any())
            {
                IsAllCommentAdded = CommentsCollection.Where(x => x.IsMandatory.HasValue && x.IsMandatory.Value).All(y => CheckForAllCommentAdded(y));
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// A text-box header counts as filled when its text is not blank. Any other header counts
        /// as filled when it has at least one crew comment. A null header counts as not filled.
        /// </summary>
        private bool CheckForAllCommentAdded(AppraisalCommentsHeaderViewModel selectedComment)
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
            else
            {
                return false;
            }
        }

        private async Task GetScaleFactorHeader()
        {
            // Reset first so an empty or cancelled response leaves no old message.
            ScaleCommentMandatoryMessage = "";
            List<AppraisalScaleFactor> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetScaleFactorHeader(_formId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // ColumnsList is replaced only when headers come back; otherwise the previous columns
            // stay.
            if (result != null && result.Any())
            {
                ColumnsList.Clear();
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

                if (result.Any(x => x.IsMandatory.HasValue && x.IsMandatory.Value))
                {
                    // The counter tracks how many mandatory names remain, so the last one is
                    // joined with "and" and the earlier ones with commas. For A, B, C the count
                    // goes 2, 1, 0 and desc goes "A", "A, B", then "A, B and C".
                    int count = result.Where(x => x.IsMandatory.HasValue && x.IsMandatory.Value).Count();
                    string desc = "";
                    result.Where(y => y.IsMandatory.HasValue && y.IsMandatory.Value).ToList().ForEach(x =>
                    {
                        count--;
                        desc = string.IsNullOrWhiteSpace(desc)
                            ? x.Description
                            : count > 0 ? desc + ", " + x.Description : desc + " and " + x.Description;
                    });

                    // This yields "Comments mandatory for A, B and C scale factors." The null
                    // branch is reached only when every mandatory description is blank.
                    ScaleCommentMandatoryMessage = !string.IsNullOrWhiteSpace(desc)
                        ? "Comments mandatory for " + desc + " scale factors."
                        : null;
                }
            }
        }
        #endregion
    }
}
