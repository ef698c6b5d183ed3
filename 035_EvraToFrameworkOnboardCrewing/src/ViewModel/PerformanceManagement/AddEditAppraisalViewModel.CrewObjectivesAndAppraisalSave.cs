/*
 * Loads the appraisee's objective reviews into the form and saves the whole appraisal. The save
 * gathers header fields, changed question cells, comments, training needs, objectives and question
 * answers into one CrewAppraisalHeader request, picks a status, and sends it to the
 * office-submission call or the add/edit call depending on whether the master is logged in.
 * GetCrewObjectives keeps the loaded entities in _objectiveList, which the save later compares
 * against to send removed objectives as deleted. On success it prints if asked, uploads
 * attachments, updates CrewDetails, clears the form, broadcasts messages and closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase.CrewMaintenance;
using System.Windows;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    public partial class AddEditAppraisalViewModel : BaseNavigationViewModel
    {
        #region Tasks
        /// <summary>
        /// Fetches objectives for CrewDetails.CrewId; a cancelled call leaves response null, so
        /// nothing is loaded and no error is shown.
        /// </summary>
        private async Task GetCrewObjectives()
        {
            List<CrewObjectiveReview> response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselOnboardCrewService.GetCrewObjectivesListById(CrewDetails.CrewId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (response != null && response.Any())
            {
                // Kept so the save can detect objectives that were loaded but later removed from
                // ObjectiveReviewList.
                _objectiveList = response;
                // AddRange appends, so any items already in ObjectiveReviewList stay and receive
                // the flag updates below too.
                ObjectiveReviewList.AddRange(response.Select(x => new CrewObjectiveReviewViewModel(x, NavigationContext, false, _vesselId)
                {
                    IsTeamStructureApplicable = IsCrewTeamStructureApplicable,
                }));
                // Objectives added by the office are locked as completed/cancelled even if the
                // stored flag says otherwise.
                ObjectiveReviewList.ToList().ForEach(x =>
                {
                    x.ObjectiveStatusId = x.StatusId;
                    x.IsReviewCompletedCancelled = x.IsReviewCompletedCancelled || x.IsAddedByOffice;
                });
                if (IsLastAppraisal)
                {
                    // On the last appraisal every objective is locked, whatever its own flags.
                    ObjectiveReviewList.ToList().ForEach(x => x.IsReviewCompletedCancelled = true);
                }
            }
        }
        #endregion

        #region Event
        private void ObjectiveReview_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on an objective review can change whether the save and other
            // commands are allowed, so their states are re-evaluated.
            RaiseCommandChanges();
        }
        #endregion

        private async Task AddEditCrewAppaisalDetail(CrewAppraisalFormStatus status)
        {
            // AfmId falls back from SelectedForm to FormDetails to _formId. IsConsiderForPromotion
            // is tri-state: true if recommended, false if explicitly not recommended, null if
            // neither was chosen.
            var request = new CrewAppraisalHeader()
            {
                AfmId = SelectedForm != null ? SelectedForm.AfmId : FormDetails != null ? FormDetails.AfmId : _formId,
                IsCrewTeamsStructureApplicable = _startParam.IsCrewStructureApplicable,
                CrwIdAppraisee = CrewDetails.CrewId,
                AppraisalConfirmationTypeId = AppraisalConfirmationType,
                IsConsiderForPromotion = IsConsiderForPromotion ? true : NotRecommendedForPromotion ? false : default(bool?),
                ReasonId = SelectedReason.Identifier,
            };
            // When the form goes to the appraisee, the agreement flag is not sent and the
            // online-registration flag is set instead; that flag later selects the
            // AppraisedInDraft status.
            if (!SendToAppraisee)
            {
                request.IsAgreedBySeaferer = IsAgreedWithSeafarer;
            }
            else
            {
                request.IsAppraiseeRegisteredOnline = SendToAppraisee;
            }
            if (SelectedAppraisalType != null)
            {
                request.AppraisalTypeId = SelectedAppraisalType.Identifier;
                request.AppraisalTypeDesc = SelectedAppraisalType.Description;
            }
            // Only the date part is sent; an unset date leaves the request field at its default.
            if (ReportDate.HasValue)
            {
                request.ReportDate = ReportDate.Value.Date;
            }
            if (ReviewStart.HasValue)
            {
                request.ReviewStartDate = ReviewStart.Value.Date;
            }
            if (ReviewEnd.HasValue)
            {
                request.ReviewEndDate = ReviewEnd.Value.Date;
            }
            request.CrwIdAppraiser = SelectedCrewId;
            request.RnkIdAppraiser = SelectedRankId;
            request.CrwIdTpAppraiser = SelectedCrewIdTemp;
            request.RnkIdAppraisee = CrewDetails.RnkId;
            request.SetIdAppraisee = CrewDetails.SetId;
            request.CrewItemDetail = new List<CrewAppraisalItemDetail>();
            request.VesselId = _vesselId;
            request.CahId = _cahId;
            request.IsSaveAsDraft = IsSaveAsDraft;
            request.AppraiseeComment = AppraiseeComments;
            request.MasterComment = MasterComment;

            // Only dirty questions are sent. A column is included if it is checked or already
            // saved (has a CaiId). An unchecked saved column goes with IsDeleted true, and an
            // unchecked unsaved one is skipped. Example: checked new A, unchecked saved B,
            // unchecked new C gives A (IsDeleted false), B (IsDeleted true), no C. The question's
            // comment is copied onto each column row.
            SectionsQuestionsList.ToList().ForEach(x => x.AppraisalItemQuestions.Where(z => z.IsDirty).ToList().ForEach(y => request.CrewItemDetail.AddRange(y.Columns.Where(z => z.IsChecked || !string.IsNullOrWhiteSpace(z.CaiId)).Select(b => new CrewAppraisalItemDetail()
            {
                CaiId = b.CaiId,
                AidId = b.AidId,
                Comments = y.Comments,
                IsDeleted = !b.IsChecked,
            }).ToList())));

            request.CrewAppraisalCommentDetail = new List<CrewAppraisalComment>();
            CommentsCollection.ToList().ForEach(x =>
            {
                if (x.CrewAppraisalComments != null && x.CrewAppraisalComments.Any())
                {
                    // A comment line is sent if dirty and either already saved or not deleted, so
                    // a line added and then deleted before saving never reaches the server.
                    request.CrewAppraisalCommentDetail.AddRange(x.CrewAppraisalComments.Where(z => z.IsDirty && (!string.IsNullOrWhiteSpace(z.CadId) || !z.IsDeleted)).Select(y => new CrewAppraisalComment()
                    {
                        CadId = y.CadId,
                        ActId = x.ActId,
                        Description = y.Description,
                        SequenceNumber = y.SequenceNumber,
                        IsDeleted = y.IsDeleted,
                    }).ToList());
                }
                // The category's own text-box comment is sent separately when the category itself
                // is dirty.
                if (x.IsDirty)
                {
                    var comment = new CrewAppraisalComment()
                    {
                        ActId = x.ActId,
                        CadId = x.CadId,
                        Description = x.TextBoxTypeAppraisalComment,
                        CrewId = x.CrewId,
                        CrewIdTemp = x.CrewIdTemp,
                        RnkId = x.RnkId,
                    };
                    // A new comment, with no CadId, is attributed to the logged-in crew member,
                    // and blank ids become null.
                    if (string.IsNullOrWhiteSpace(comment.CadId) && _loggedInCrewDetail != null)
                    {
                        comment.CrewId = !string.IsNullOrWhiteSpace(_loggedInCrewDetail.CrewId) ? _loggedInCrewDetail.CrewId : null;
                        comment.CrewIdTemp = !string.IsNullOrWhiteSpace(_loggedInCrewDetail.CrewIdTemp) ? _loggedInCrewDetail.CrewIdTemp : null;
                        comment.RnkId = !string.IsNullOrWhiteSpace(_loggedInCrewDetail.RnkId) ? _loggedInCrewDetail.RnkId : null;
                    }
                    request.CrewAppraisalCommentDetail.Add(comment);
                }
            });
            if (RecommendedTrainingList != null && RecommendedTrainingList.Any())
            {
                // The vessel flag is stamped on every recommended training, but only dirty ones
                // are sent; with no trainings the list stays null.
                RecommendedTrainingList.ToList().ForEach(x => x.IsAddedByVessel = IsVesselOfficeUserView);
                request.CrewAppraisalTrainingNeeds = new List<AppraisalTrainingNeeds>();
                request.CrewAppraisalTrainingNeeds.AddRange(RecommendedTrainingList.Where(x => x.IsDirty).Select(x => x.Entity).ToList());
            }
            if (ObjectiveReviewList != null && ObjectiveReviewList.Any())
            {
                request.CrewObjectiveDetail = new List<CrewObjectiveReview>();
                request.CrewObjectiveDetail.AddRange(ObjectiveReviewList.Where(x => x.IsDirty).Select(x => x.Entity));
            }
            // Guarantees a list exists so the deletion pass below can add to it.
            if (request.CrewObjectiveDetail == null)
            {
                request.CrewObjectiveDetail = new List<CrewObjectiveReview>();
            }
            // Objectives loaded originally but whose CojId is no longer in the review list are
            // flagged deleted on the cached entity and sent.
            if (ObjectiveReviewList != null && _objectiveList != null && _objectiveList.Any())
            {
                _objectiveList.ToList().ForEach(x =>
                {
                    if (!ObjectiveReviewList.Any(y => y.CojId == x.CojId))
                    {
                        x.IsDeleted = true;
                        request.CrewObjectiveDetail.Add(x);
                    }
                });
            }
            // Status choice: self-appraisal is always Signedoff. With a crew team structure, the
            // first role that matches wins: sign-off, then approve, then appraise. Otherwise
            // AppraisalStatusId is left unset.
            if (IsSelfAppraisal)
            {
                request.IsSelfAppraisal = true;
                request.IsAgreedBySeaferer = IsAgreedWithSeafarer;
                request.AppraiseeComment = AppraiseeComments;
                request.AppraisalStatusId = EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.Signedoff);
            }
            else if (_startParam.IsCrewStructureApplicable)
            {
                if (CheckCanSignOff())
                {
                    // Draft gives SignoffInDraft. Otherwise, sending to the appraisee gives
                    // AppraisedInDraft; anything else gives Signedoff.
                    request.AppraisalStatusId = _isSaveAsDraft ? EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.SignoffInDraft) : request.IsAppraiseeRegisteredOnline ? EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.AppraisedInDraft) : EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.Signedoff);
                }
                else if (CheckCanApprove())
                {
                    request.AppraisalStatusId = _isSaveAsDraft ? EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.ApprovedInDraft) : EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.Approve);
                }
                else if (CheckCanAppraise())
                {
                    request.AppraisalStatusId = _isSaveAsDraft ? EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.Saved) : EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.Appraise);
                }
            }
            if (AppraisalQuestionsList != null)
            {
                AppraisalQuestionsList.ToList().ForEach(x =>
                {
                    // For single-answer questions, the answer whose QalId matches the selection is
                    // marked selected; other answers' flags are left as they are. Multi-answer
                    // questions keep their own flags.
                    if (!x.IsAllowMultiple)
                    {
                        if (x.SelectedAnswer != null && x.AnswerList != null)
                        {
                            var result = x.AnswerList.FirstOrDefault(y => y.QalId == x.SelectedAnswer.QalId);
                            if (result != null)
                            {
                                result.IsSelectedAnswer = true;
                            }
                        }
                    }
                });
                // Every question is sent, not just changed ones, each stamped with the vessel id
                // and the Appraisal source.
                request.QuestionDetail = new List<CrewAppraisalQuestionAnswerResponse>();
                request.QuestionDetail.AddRange(AppraisalQuestionsList.Select(x => x.Entity));
                request.QuestionDetail.ToList().ForEach(x =>
                {
                    x.VesId = _vesselId;
                    x.VlkIdSource = EnumsHelper.GetKeyValue(CrewAppraisalQuestionAnswerSource.Appraisal);
                    x.QuestionAnswerList.ToList().ForEach(y => y.VesId = _vesselId);
                });
            }

            UpdateResponse<CrewAppraisalHeader> result = null;
            ReleaseCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // Master logins submit through SubmitAppraisalToOffice; everyone else goes through
                // AddEditCrewAppaisalDetail.
                if (IsLoginByMaster)
                {
                    //To set tp id sb ,when vessel appraisee login and appraiser save -> CrwIdSubmittedBy not set 
                    if (!IsSaveAsDraft && !SendToAppraisee && _loggedInCrewDetail != null)
                    {
                        request.CrwIdSubmittedBy = _loggedInCrewDetail.CrewId;
                        request.CrwIdTpSubmittedBy = _loggedInCrewDetail.CrewIdTemp;
                    }

                    result = await VMService.DataService.VesselOnboardCrewService.SubmitAppraisalToOffice(request, true, GetCurrentCancellationToken());
                }
                else
                {
                    // Outside master login, only a signed-off self-appraisal records who submitted
                    // it.
                    if (IsSelfAppraisal && request.AppraisalStatusId == EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.Signedoff) && _loggedInCrewDetail != null)
                    {
                        request.CrwIdSubmittedBy = _loggedInCrewDetail.CrewId;
                        request.CrwIdTpSubmittedBy = _loggedInCrewDetail.CrewIdTemp;
                    }
                    result = await VMService.DataService.VesselOnboardCrewService.AddEditCrewAppaisalDetail(request, true, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled or failed call leaves result or result.Result null, which shows the
            // error alert.
            if (result != null && result.Result != null)
            {
                // Uses the lowercased type description, for example "Annual Appraisal" gives "Crew
                // annual appraisal saved successfully!", or the generic text when there is none.
                VMService.DialogService.AlertOnUI(MessageType.Success, SelectedAppraisalType != null && !string.IsNullOrWhiteSpace(SelectedAppraisalType.Description) ? $"Crew {SelectedAppraisalType.Description.ToLower()} saved successfully!" : $"Crew appraisal saved successfully!");
                if (_isPrint)
                {
                    // Printing and uploads use the CahId returned by the server, since a new
                    // appraisal has no id until it is saved.
                    await PrintAsync(result.Result.CahId);
                }
                await UploadAttachmentsAsync(result.Result.CahId, result.Result.VesselId);
                // CrewDetails carries the new id and appraiser name to listeners of
                // "UpdateCrewAppraisalStatus".
                CrewDetails.CahId = result.Result.CahId;
                if (result.Result.Status == CrewAppraisalFormStatus.SubmittedForInitiation && !string.IsNullOrWhiteSpace(result.Result.CrwIdAppraiser))
                {
                    CrewDetails.AppraisedByFirstName = CurrentUser.UserDisplayName;
                }
                // Form state is cleared only after all results are used; closing comes last.
                ClearDirtyItems();
                ClearAppraisalForm();
                Messenger.Default.Send(CrewDetails, "UpdateCrewAppraisalStatus");
                if (IsSelfAppraisal) Messenger.Default.Send(true, "RefreshAppraisal");
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, $"Crew appraisal saved failed.");
            }
        }

        /// <summary>
        /// Returns true if any responsibility entry where the user is appraiser covers the
        /// appraisee, either by crew id plus set id in TeamCrewDetail or by SvlId in
        /// TeamBerthDetail. Null detail lists are skipped, and an empty responsibility list gives
        /// false.
        /// </summary>
        private bool CheckCanAppraise()
        {
            var result = false;
            foreach (var item in _startParam.TeamCrewResponsibility)
            {
                // Once a match is found, the !result check skips the remaining entries without
                // leaving the loop.
                if (!result && item.IsAppraiser)
                {
                    if ((item.TeamCrewDetail != null && item.TeamCrewDetail.Any(x => x.CrewId == CrewDetails.CrewId && x.SetId == CrewDetails.SetId)) ||
                        (item.TeamBerthDetail != null && item.TeamBerthDetail.Any(x => x.SvlId == CrewDetails.SvlId)))
                    {
                        result = true;
                    }
                }
            }

            return result;
        }
    }
}
