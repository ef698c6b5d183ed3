/*
 * Builds a crew appraisal save request from the view model's current form state and submits it to
 * the office data service. On success it uploads attachments, resets the form, notifies listeners
 * by message and closes. The request header comes from the selected form, crew, rank, vessel and
 * dates. Only changed answers, comments, training needs and objectives are added, and objectives
 * removed since load are sent as deleted. Two small helpers open the active objective and active
 * training views for the same crew.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.CrewMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance.OnboardCrewAppraisal
{
    public partial class AddEditAppraisalViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Gathers the edits into a CrewAppraisalHeader and submits it. A cancelled token is
        /// swallowed, which leaves saveResult null, so cancellation ends in the failure alert.
        /// </summary>
        async Task AddEditCrewAppaisalDetailAsync(CancellationToken token)
        {
            // AfmId falls back from the selected form to the loaded form details, then to _formId.
            // IsConsiderForPromotion is three-state. It is true unless IsConsiderForPromotion
            // equals false. Then it is false unless NotRecommendedForPromotion equals false, in
            // which case it is null, so both flags false yields null.
            CrewAppraisalHeader request = new CrewAppraisalHeader
            {
                AfmId = SelectedForm != null ? SelectedForm.AfmId : FormDetails != null ? FormDetails.AfmId : _formId,
                CrwIdAppraisee = _crewId,
                IsConsiderForPromotion = IsConsiderForPromotion != false ? true : NotRecommendedForPromotion != false ? false : null,
                ReasonId = SelectedReason.Identifier,
                AppraisalTypeId = AppraisalTypeId,
                RnkIdAppraisee = _rnkId,
                SetIdAppraisee = _setId,
                CrewItemDetail = new List<CrewAppraisalItemDetail>(),
                VesselId = _vesselId,
                CahId = _cahId,
                IsSaveAsDraft = IsSaveAsDraft,
                AppraisalStatusId = AppraisalStatusId,
                ReportDate = ReportDate?.Date,
                ReviewStartDate = ReviewStart?.Date,
                ReviewEndDate = ReviewEnd?.Date,

                AppraiseeComment = AppraiseeComments?.Trim(),
            };


            // Only one flag is set on the request: agreement when not sending to the appraisee,
            // online registration when sending.
            if (!SendToAppraisee)
                request.IsAgreedBySeaferer = IsAgreedWithSeafarer;
            else
                request.IsAppraiseeRegisteredOnline = IsAppraiseeRegisteredOnline;

            // If agreement changed since load and the form is not being sent to the appraisee, the
            // fixed confirmation type id is used. Otherwise the type captured earlier is kept.
            if (!SendToAppraisee && _isAgreedWithSeafarerOnLoad != IsAgreedWithSeafarer)
            {
                request.AppraisalConfirmationTypeId = "GLAS00000052";
            }
            else
            {
                request.AppraisalConfirmationTypeId = _appraisalConfirmationType;
            }


            // Answered Questions
            SectionsQuestionsList.ToList().ForEach(x => x.AppraisalItemQuestions.Where(z => z.IsDirty).
                ToList().ForEach(y => request.CrewItemDetail.AddRange(
                y.Columns.Where(z => z.IsChecked || !string.IsNullOrWhiteSpace(z.CaiId)).
                Select(b => new CrewAppraisalItemDetail { CaiId = b.CaiId, AidId = b.AidId, Comments = y.Comments?.Trim(), IsDeleted = !b.IsChecked }).ToList())));


            // Comment details are collected per category, and each category can contribute both
            // child rows and one free-text entry.
            request.CrewAppraisalCommentDetail = new List<CrewAppraisalComment>();
            CommentsCollection.ToList().ForEach(x =>
            {
                if (x.CrewAppraisalComments != null && x.CrewAppraisalComments.Any())
                {
                    // A dirty row is sent only if it already has a CadId or is not deleted. A row
                    // added and deleted before saving is therefore skipped.
                    request.CrewAppraisalCommentDetail.AddRange(
                       x.CrewAppraisalComments.Where(z => z.IsDirty && (!string.IsNullOrWhiteSpace(z.CadId) || !z.IsDeleted))
                       .Select(y => new CrewAppraisalComment
                       {
                           CadId = y.CadId,
                           ActId = x.ActId,
                           Description = y.Description,
                           SequenceNumber = y.SequenceNumber,
                           IsDeleted = y.IsDeleted
                       }));
                }

                // A dirty category adds its free-text box as a separate comment, keyed by the
                // category's own CadId.
                if (x.IsDirty)
                {
                    request.CrewAppraisalCommentDetail.Add(new CrewAppraisalComment
                    {
                        ActId = x.ActId,
                        CadId = x.CadId,
                        Description = x.TextBoxTypeAppraisalComment?.Trim()
                    });
                }
            });

            // Every row is stamped with IsVesselView before filtering, but only dirty rows are
            // sent. With no rows, CrewAppraisalTrainingNeeds is left unset.
            if ((RecommendedTrainingList != null) && RecommendedTrainingList.Any())
            {
                RecommendedTrainingList.ToList().ForEach(x => x.IsAddedByVessel = IsVesselView);

                request.CrewAppraisalTrainingNeeds = new List<AppraisalTrainingNeeds>();
                request.CrewAppraisalTrainingNeeds.AddRange(RecommendedTrainingList.Where(x => x.IsDirty).Select(x => x.Entity).ToList());
            }

            if ((ObjectiveReviewList != null) && ObjectiveReviewList.Any())
            {
                request.CrewObjectiveDetail = new List<CrewObjectiveReview>();
                request.CrewObjectiveDetail.
                    AddRange(ObjectiveReviewList.Where(x => x.IsDirty).Select(x => x.Entity).ToList());
            }

            // Guarantees a list so the deletion loop below can Add to it even when no current
            // objectives exist.
            if (request.CrewObjectiveDetail == null)
            {
                request.CrewObjectiveDetail = new List<CrewObjectiveReview>();
            }

            if (ObjectiveReviewList != null)
            {
                if (_objectiveList != null && _objectiveList.Any())
                {
                    _objectiveList.ToList().ForEach(x =>
                    {
                        // Loaded objectives whose CojId is no longer in ObjectiveReviewList are
                        // sent with IsDeleted set. For example, loaded A and B with only A
                        // remaining sends B as deleted. Nothing is marked when ObjectiveReviewList
                        // is null.
                        if (!ObjectiveReviewList.Any(y => y.CojId == x.CojId))
                        {
                            x.IsDeleted = true;

                            request.CrewObjectiveDetail.Add(x);
                        }
                    });
                }
            }

            if (SelectedSourceType != null)
            {
                // Convert.ToInt32 throws if the Identifier is not numeric.
                request.AppraisalSource = Convert.ToInt32(SelectedSourceType.Identifier);
            }

            // A vessel source with a chosen appraiser sets the appraiser crew and rank and clears
            // the superintendent. Otherwise a selected responsibility user becomes superintendent.
            // With neither selected, these fields keep their defaults.
            if (IsSourceTypeVessel && SelectedVesselAppraiserForRankList != null)
            {
                request.CrwIdAppraiser = SelectedVesselAppraiserForRankList.Identifier;
                request.RnkIdAppraiser = SelectedVesselAppraiserForRankList.LookupCode;
                request.SuperintendentId = null;
            }
            else if (SelectedVesselResponsibilityUserDetails != null)
            {
                request.CrwIdAppraiser = null;
                request.RnkIdAppraiser = null;
                request.SuperintendentId = SelectedVesselResponsibilityUserDetails.UserId;
            }


            if (AppraisalQuestionsList != null)
            {
                AppraisalQuestionsList.ToList().ForEach(x =>
                {
                    // For single-answer questions, IsSelectedAnswer flags are rebuilt from
                    // SelectedAnswer by matching QalId. Multi-answer questions keep their flags as
                    // the user set them.
                    if (!x.IsAllowMultiple)
                    {
                        if (x.AnswerList != null)
                        {
                            x.AnswerList.ForEach(a => a.IsSelectedAnswer = false);
                        }

                        if (x.SelectedAnswer != null && x.AnswerList != null)
                        {
                            var selectedObj = x.AnswerList.FirstOrDefault(y => y.QalId == x.SelectedAnswer.QalId);
                            if (selectedObj != null)
                            {
                                selectedObj.IsSelectedAnswer = true;
                            }
                        }
                    }
                });
                request.OnshoreAppraisalQuestionDetail = new List<CrewAppraisalQuestionAnswerResponse>();
                request.OnshoreAppraisalQuestionDetail.
                    AddRange(AppraisalQuestionsList.Select(x => x.Entity).ToList());

                // Each question entity is tagged with the vessel id and the offshore source key,
                // and each of its answers with the vessel id.
                request.OnshoreAppraisalQuestionDetail.ToList().ForEach(x =>
               {
                   x.VesId = _vesselId;
                   x.VlkIdSource = EnumsHelper.GetKeyValue(CrewAppraisalQuestionAnswerSource.OffShore);

                   x.QuestionAnswerList.ToList().ForEach(y => y.VesId = _vesselId);
               });
            }

            CrewAppraisalHeader saveResult = null;

            // Paired with RemoveIsBusy in finally so the busy indicator clears on success,
            // cancellation or exception.
            this.AddIsBusy();
            try
            {
                var requestResult = await VMService.DataService.CrewingDataserviceAPI.SubmitAppraisalToOffice(request, true, token);

                // A null response leaves saveResult null, which leads to the failure alert.
                if (requestResult != null)
                {
                    saveResult = requestResult.Result;
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (saveResult != null)
            {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Confirmed, $"Crew appraisal saved successfully!");

                // Upload attachments
                await UploadAttachmentsAsync(saveResult.CahId, saveResult.VesselId);

                // Set after the upload so the messages below carry the saved id, which a newly
                // created appraisal gets only here.
                _cahId = saveResult.CahId;

                ClearDirtyItems();
                ClearAppraisalForm();
                // Sent after the form is cleared. One message goes to listeners keyed by the
                // parent id, and one to the objective-refresh token built from the same id.
                Messenger.Default.Send<string>(_cahId, _refreshParameter.ParentId);
                Messenger.Default.Send<string>(_cahId, $"AddEditAppraisalSaveObjective{_refreshParameter.ParentId}");
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, $"Crew appraisal saved failed.");
            }
        }

        /// <summary>
        /// Navigates to the active objective view for the appraisee, using the current navigation
        /// context.
        /// </summary>
        void GetActiveObjective()
        {
            VMService.ModuleNavigationService.Crew.NavigateToActiveObjective(NavigationContext, _crewId);
        }

        /// <summary>
        /// Navigates to the active training view with the crew details entity and vessel name.
        /// </summary>
        void GetActiveTraining()
        {
            VMService.ModuleNavigationService.Crew.NavigateToActiveTraining(NavigationContext, GetCrewDetailsEntity(), VesselName);
        }
    }
}
