/*
 * Loads the appraisal form identified by _formId from the onboard crew API and rebuilds the
 * section, question and comment collections that the view binds to. Sections and their questions
 * are copied in SortOrder order, and each question gets scale columns built from its item details,
 * styled from ColumnsList and wired so that checking a column updates the question's selected
 * scale type. The comments are then rebuilt, and whether each one can be edited depends on the
 * current user's rank and on who filled it in. Sections get a callback that opens the knowledge
 * and skills view for the current vessel and crew.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer;
using System.Linq;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using Telerik.Windows.Controls;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    public partial class AddEditAppraisalViewModel : BaseNavigationViewModel
    {
        #region Methods

        /// <summary>
        /// Refreshes and fetch data from database to view all the sections, columns, and columns rows.
        /// </summary>
        async Task GetAppraisalMaintainerForm()
        {
            // Stays null when the request is cancelled, so the code below still clears both
            // collections and leaves them empty.
            AppraisalMaintainerFormDetailsResponse result = null;
            // Never null, so the later check only matters for whether it has any items.
            var appraisalItemSectionList = new List<AppraisalItemSectionsResponse>();

            // Start always the Busy Indicator, in case the Navigation was too fast
            AddIsBusy();

            try
            {
                // Only cancellation is swallowed here; any other exception leaves the method after
                // the busy indicator is removed.
                result = await VMService.DataService.CrewOnboardAPI.GetAppraisalMaintainerForm(_formId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Balances the earlier AddIsBusy on every path, including cancellation or failure.
                RemoveIsBusy();
            }

            if (result != null)
            {
                // Replaced only when data arrives, so a cancelled load keeps the previous form
                // details.
                FormDetails = new AppraisalMaintainerFormDetailsResponseViewModel(result, NavigationContext);

                // Copies each section into a new response with its questions sorted too; for
                // example, section sort orders 3, 1, 2 are added as 1, 2, 3.
                result.AppraisalItemSectionList
                    .OrderBy(x => x.SortOrder).ToList()
                    .ForEach(y =>
                    {
                        appraisalItemSectionList.Add(new AppraisalItemSectionsResponse
                        {
                            AihId = y.AihId,
                            Description = y.Description,
                            KnowledgeDescription = y.KnowledgeDescription,
                            SkillDescription = y.SkillDescription,
                            SortOrder = y.SortOrder,
                            Title = y.Title,
                            AppraisalItemQuestionList = y.AppraisalItemQuestionList.OrderBy(z => z.SortOrder).ToList()
                        });
                    });

            }

            // Cleanup runs while the old items are still in the collection, and Clear then empties
            // it before the new items are added.
            SectionsQuestionsList.Cleanup();
            SectionsQuestionsList.Clear();
            if (appraisalItemSectionList != null && appraisalItemSectionList.Any())
            {
                // Each question gets RaiseIsAllCompleteChecked as its IsCompleteChecked callback,
                // so changes on one question can feed the form-wide completion state.
                SectionsQuestionsList.AddRange(appraisalItemSectionList.Select(x => new AppraisalItemSectionsResponseViewModel(x, NavigationContext)
                {
                    AppraisalItemQuestions = x.AppraisalItemQuestionList.Select(y => new AppraisalItemQuestionsResponseViewModel(y, NavigationContext, false)
                    {
                        IsCompleteChecked = RaiseIsAllCompleteChecked
                    }).ToList()
                }));

                // Adds dynamic items for Column and Rows in the datagrid.
                SectionsQuestionsList.ToList().ForEach(x =>
                {
                    // Setting up panel here to show Selected Scale Type
                    x.CanShowSelectedScaleType = x.AppraisalItemQuestions.Count == 1;

                    // Every question takes the same view-mode flag from IsLastAppraisal.
                    x.AppraisalItemQuestions.ForEach(y =>
                    {
                        // Locks the item selection once the appraisal was completed
                        y.IsViewMode = IsLastAppraisal;

                        // Adding dynamic columns list from the AppraisalItemDetails
                        var newDynamicColumns = y.AppraisalItemDetailList.Select(z =>
                        {
                            // SequenceNumber and ScaleColor come from the ColumnsList entry whose
                            // Identifier equals the detail's AslId; when ColumnsList is null or
                            // empty they fall back to 0 and null.
                            return new ScaleGenericColumn(NavigationContext)
                            {
                                Identifier = z.AslId,
                                AidId = z.AidId,
                                Value = z.ScaleDescription,
                                IsChecked = z.IsSelected.GetValueOrDefault(false),
                                SequenceNumber = ColumnsList?.Any() == true ? ColumnsList.Where(column => column.Identifier == z.AslId).ToList().FirstOrDefault().SequenceNumber : default,
                                ScaleColor = ColumnsList?.Any() == true ? ColumnsList.Where(column => column.Identifier == z.AslId).ToList().FirstOrDefault().ScaleColor : null,
                                IsTrainingRequired = y.AppraisalItemDetailList != null ? y.AppraisalItemDetailList.Where(column => column.AslId == z.AslId).ToList().FirstOrDefault().IsTrainingRequired : false
                            };
                        }).ToList();

                        // Adding each ScaleGenericColumn for the datagrid
                        y.Columns = new List<ScaleGenericColumn>();
                        // Columns was just set to a new empty list, so a question with no item
                        // details keeps no columns.
                        if (newDynamicColumns != null && newDynamicColumns.Any())
                        {
                            // Columns are added in descending SequenceNumber, so sequence numbers
                            // 1, 2, 3 appear as 3, 2, 1.
                            newDynamicColumns.ToList().OrderByDescending(listItem => listItem.SequenceNumber).ToList().ForEach(columnItem => y.Columns.Add(columnItem));
                        }

                        // Adding ScaleItems for each column in every row (see real "AppraisalItemQuestionsResponseViewModel") in other words the columns in each row.
                        y.SetColumnActions();

                        // The handler only looks at the first checked column: SelectedScaleType
                        // becomes the Header of its matching ColumnsList entry, or null when
                        // nothing is checked or it has no match.
                        y.Columns.ToList().ForEach(z =>
                        {
                            // Adding the Event in case is Overridden. The message will show the name of scale type selected 
                            z.OnCheckedChange += () => y.SelectedScaleType = y.Columns.Any(p => p.IsChecked) && ColumnsList != null && ColumnsList.Any(column => column.Identifier == y.Columns.First(p => p.IsChecked).Identifier) ? ColumnsList.Where(column => column.Identifier == y.Columns.First(p => p.IsChecked).Identifier).ToList().FirstOrDefault().Header : null;
                        });
                    });

                    // Setting action to navigate to the view
                    x.NavigateToKnowledgeSkills = OnNavigateToKnowledgeSkills;
                });
            }

            // The comments are reset even when the load returned nothing, so a failed load leaves
            // HasComments false and no comments shown.
            CommentsCollection.Cleanup();
            CommentsCollection.Clear();
            HasComments = false;

            // Starting the comments binding
            if (result != null && result.AppraisalCommentsHeaderList != null && result.AppraisalCommentsHeaderList.Any())
            {
                // Without a current user or a RankId, the else branch applies the same default
                // edit rule as the final branch below.
                if (CurrentUser != null && !string.IsNullOrWhiteSpace(CurrentUser.RankId))
                {
                    // For this rank, a comment is editable once it has a FilledById and either has
                    // no rank or carries this same rank.
                    if (CurrentUser.EquivalentRankId == "VSHP00000002")
                    {
                        CommentsCollection.AddRange(result.AppraisalCommentsHeaderList.Select(x => new AppraisalCommentsHeadersResponseViewModel(x, NavigationContext, false)
                        {
                            CanEditComment = !string.IsNullOrWhiteSpace(x.FilledById) && (string.IsNullOrWhiteSpace(x.RnkId) || x.RnkId == "VSHP00000002"),
                            OnCommentsCollectionChanged = RaiseIsAllCommentAdded
                        }));
                    }
                    else if (CurrentUser.EquivalentRankId == "VSHP00000002")
                    {
                        CommentsCollection.AddRange(result.AppraisalCommentsHeaderList.Select(x => new AppraisalCommentsHeadersResponseViewModel(x, NavigationContext, false)
                        {
                            CanEditComment = (string.IsNullOrWhiteSpace(x.RnkId) && !string.IsNullOrWhiteSpace(x.FilledById) && x.FilledById != "GLAS00000010") || (x.RnkId == "VSHP00000002"),
                            OnCommentsCollectionChanged = RaiseIsAllCommentAdded
                        }));
                    }
                    else if (CurrentUser.IsHOD == true)
                    {
                        // A head of department may edit every comment that has no rank assigned.
                        CommentsCollection.AddRange(result.AppraisalCommentsHeaderList.Select(x => new AppraisalCommentsHeadersResponseViewModel(x, NavigationContext, false)
                        {
                            CanEditComment = string.IsNullOrWhiteSpace(x.RnkId),
                            OnCommentsCollectionChanged = RaiseIsAllCommentAdded
                        }));
                    }
                    else
                    {
                        // Default rule: a comment is editable only when it has no rank, has a
                        // FilledById, and that FilledById is not the excluded constant.
                        CommentsCollection.AddRange(result.AppraisalCommentsHeaderList.Select(x => new AppraisalCommentsHeadersResponseViewModel(x, NavigationContext, false)
                        {
                            CanEditComment = string.IsNullOrWhiteSpace(x.RnkId) && !string.IsNullOrWhiteSpace(x.FilledById) && x.FilledById != "GLAS00000010",
                            OnCommentsCollectionChanged = RaiseIsAllCommentAdded
                        }));
                    }
                }
                else
                {
                    CommentsCollection.AddRange(result.AppraisalCommentsHeaderList.Select(x => new AppraisalCommentsHeadersResponseViewModel(x, NavigationContext, false)
                    {
                        CanEditComment = string.IsNullOrWhiteSpace(x.RnkId) && !string.IsNullOrWhiteSpace(x.FilledById) && x.FilledById != "GLAS00000010",
                        OnCommentsCollectionChanged = RaiseIsAllCommentAdded
                    }));
                }


                // IsDeleteVisible is true only for editable comments that are not text-box type.
                if (CommentsCollection != null && CommentsCollection.Any())
                {
                    // Setting up visibility for "Remove" item. Only new Remarks will be visible where can be removed.
                    CommentsCollection.ToList().ForEach(x => x.IsDeleteVisible = x.CanEditComment && !x.IsTextBoxCommentType);
                    // Only the first comment header carries the recommendation checkbox and master
                    // comment text box flags.
                    CommentsCollection.FirstOrDefault().HasRecommendationCheckbox = IsPromotionCheckBoxVisible;
                    CommentsCollection.FirstOrDefault().HasMasterCommentTextBox = IsMasterCommentTextBoxVisible;
                    // This is the only place HasComments becomes true, so the expander below opens
                    // only when there are no comments and the promotion checkbox is visible.
                    HasComments = true;

                }

                // Opened expander by default
                IsPromotionExpanderVisible = HasComments == false && IsPromotionCheckBoxVisible == true;
            }
        }

        /// <summary>
        /// Assigned to each section's NavigateToKnowledgeSkills, so the section view model passes
        /// its own detail here.
        /// </summary>
        private void OnNavigateToKnowledgeSkills(AppraisalItemSectionsResponse sectionDetail)
        {
            // VesselName is null when either the vessel header or its vessel detail is missing;
            // the crew and section are passed on to the knowledge and skills view.
            VMService.ModuleNavigationService.OnboardCrewing.NavigateKnowledgeSkillsView(NavigationContext, new CrewOnboardParameters
            {
                VesselId = _vesselId,
                VesselName = VesselHeaderDetail != null && _vesselHeaderDetail.VesselDetail != null ? VesselHeaderDetail.VesselDetail.Name : null,
                SelectedCrew = CrewDetails,
                SectionDetail = sectionDetail
            });
        }

        #endregion
    }
}
