/*
 * Resets and reloads the appraisal editor's state, tracks unsaved changes, keeps command
 * availability current and handles the appraisal's attachments. RefreshDetails clears the
 * training, objective and question collections. When a form id is set, it reloads the scale
 * header, maintainer form and questions. In edit mode it then fetches the saved appraisal;
 * otherwise it turns on initial-load tracking. Finally it flags every question, comment and
 * objective with SetStartMarkDirty. The two appraiser setters copy the chosen appraiser into the
 * display name and rank fields and mark the context dirty only once initial load is on. Close asks
 * before discarding unsaved changes.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.CrewMaintenance;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance.OnboardCrewAppraisal
{
    public partial class AddEditAppraisalViewModel : BaseNavigationViewModel
    {
        #region Cleanup

        /// <summary>
        /// Calls Cleanup on the form and its details before dropping them, clears both appraiser
        /// selections and the responsibility user list, and resets crew status and review start.
        /// ReviewStart is raised by hand because its backing field is written directly.
        /// </summary>
        private void CleanupAppraisalProperties()
        {
            if (SelectedForm != null)
            {
                SelectedForm.Cleanup();
                SelectedForm = null;
            }

            if (FormDetails != null)
            {
                FormDetails.Cleanup();
                FormDetails = null;
            }

            if (SelectedVesselAppraiserForRankList != null)
            {
                SelectedVesselAppraiserForRankList = null;
            }

            if (SelectedVesselResponsibilityUserDetails != null)
            {
                SelectedVesselResponsibilityUserDetails = null;
            }

            if (ResponsibilityMappedUserList != null)
            {
                ResponsibilityMappedUserList.Reset();
            }

            CrewStatus = null;
            _reviewStart = null;

            RaisePropertyChanged(() => ReviewStart);
        }

        #endregion Cleanup

        #region Navigations

        /// <summary>
        /// Refreshes CanExecute on print, save and link-service-record before the base commands;
        /// the link command is reached through its field and skipped while that field is null.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            PrintCommand?.RaiseCanExecuteChanged();
            SaveCommand?.RaiseCanExecuteChanged();
            _linkServiceRecordCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        public override void Close()
        {
            // With unsaved changes, closing waits for the confirmation callback, so declining
            // leaves the view open and the form intact.
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm("All the changes will be lost. Do you want to continue?", (obj) =>
                 {
                     // The result is a nullable bool, so a dismissed dialog (null) is treated like
                     // a refusal.
                     if (obj.HasValue && obj.Value)
                     {
                         // Turning off _isInitialLoad first means the appraiser setters in this
                         // file will not mark the context dirty while the form is being cleared.
                         _isInitialLoad = false;

                         ClearAppraisalForm();

                         base.Close();
                     }
                 });
            }
            else
            {
                base.Close();
            }
        }

        #endregion Navigations

        #region Setter

        private void SetSelectedVesselAppraiserForRankList(Lookup value, bool isSkipDirty = false)
        {
            // Set returns false when the value is unchanged, so choosing the same appraiser again
            // does no work.
            if (Set(() => SelectedVesselAppraiserForRankList, ref _selectedVesselAppraiserForRankList, value))
            {
                if (SelectedVesselAppraiserForRankList != null)
                {
                    CurrentUserUserDisplayName = SelectedVesselAppraiserForRankList.Description;
                    CurrentUserRankDescription = SelectedVesselAppraiserForRankList.LongDescription;
                }
                else
                {
                    CurrentUserUserDisplayName = CurrentUserRankDescription = null;
                }

                // Dirtiness is recorded only after initial load is switched on and when the caller
                // has not asked to skip it; while RefreshDetails repopulates, _isInitialLoad is
                // false, so loaded values never count as edits.
                if (_isInitialLoad && !isSkipDirty)
                    AddIsDirty();

                RaiseCommandChanges();
            }
        }

        private void SetSelectedVesselResponsibilityUserDetails(VesselResponsibilityUserDetails value, bool isSkipdirty = false)
        {
            if (Set(() => SelectedVesselResponsibilityUserDetails, ref _selectedVesselResponsibilityUserDetails, value))
            {
                if (SelectedVesselResponsibilityUserDetails != null)
                {
                    CurrentUserUserDisplayName = SelectedVesselResponsibilityUserDetails.UserDisplayName;
                    // A responsibility-based appraiser has no rank, so the rank field shows the
                    // name of the Responsibility source type instead.
                    CurrentUserRankDescription = ApparisalSourceType.Responsibility.ToString();
                }
                else
                {
                    CurrentUserUserDisplayName = CurrentUserRankDescription = null;
                }

                if (_isInitialLoad && !isSkipdirty)
                    AddIsDirty();

                RaiseCommandChanges();
            }
        }

        #endregion Setter

        #region Helper

        private void InitializeAppraisalQuestionsList()
        {
            if (AppraisalQuestionsList == null)
            {
                // The first call creates the collection for the current form and cah ids and
                // routes its changes to RaiseCommandChanges; later calls only retarget the ids.
                // RefreshDetails nulls the list beforehand, so a refresh always builds a new one.
                AppraisalQuestionsList = new CrewAppraisalQuestionsEditableCollection(NavigationContext, _formId, _cahId);
                AppraisalQuestionsList.RaiseExternalChange = RaiseCommandChanges;
            }
            else
            {
                AppraisalQuestionsList.AfmId = _formId;
                AppraisalQuestionsList.CahId = _cahId;
            }
        }

        private void RefreshAppraisalQuestionsList()
        {
            AppraisalQuestionsList?.Refresh();
        }

        private async Task<CrewOnboardAppraisalDetail> FetchCrewOnboardAppraisalDetailsAsync(string crewId, string cahId)
        {
            // The busy indicator covers only the request; a cancellation is swallowed, leaving the
            // result null.
            AddIsBusy();

            List<CrewOnboardAppraisalDetail> appraisalDetails = null;

            try
            {
                appraisalDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewOnboardAppraisalsByCrewId(new GetCrewOnboardAppraisalDetailsRequest()
                {
                    CrewId = crewId,
                    CahId = cahId,
                    SetId = null
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Returns the first record for the crew and cah id, or null when the call returned
            // nothing or was cancelled.
            if (appraisalDetails != null && appraisalDetails.Any())
            {
                return appraisalDetails.First();
            }

            return null;
        }

        private bool IsAppraisalFormTypeDirty()
        {
            // True when any question column, objective review or comment reports IsDirty; a null
            // collection counts as unchanged. Because && binds tighter than ||, each null check
            // stays paired with its own Any.
            return (SectionsQuestionsList != null && SectionsQuestionsList.Any(ques => ques.AppraisalItemQuestions != null && ques.AppraisalItemQuestions.Any(ans => ans.Columns != null && ans.Columns.Any(section => section.IsDirty)))) ||
                ObjectiveReviewList != null && ObjectiveReviewList.Any(x => x.IsDirty) ||
                CommentsCollection != null && CommentsCollection.Any(x => x.IsDirty);
        }

        private void OnAttachmentAppraisalChanged(object obj)
        {
            // Attachment changes can alter whether save or print is allowed, so commands are
            // re-evaluated.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Loads the appraisal's attachments (category AppraisalAttachments) for the cah id and
        /// vessel; a new appraisal (no cah id) starts with none.
        /// </summary>
        private async Task InitialiseItemsAsync(string cahId, string vesselId, System.Threading.CancellationToken token)
        {
            // The previous attachments collection is cleaned up before it is replaced with one for
            // this cah id and vessel.
            Attachments?.Cleanup();
            Attachments = new DocumentDetailCollectionViewModel(NavigationContext, new Common.ModuleNavigation.Common.AttachmentParameters
            {
                Category = DocumentCategory.AppraisalAttachments,
                SourceId = cahId,
                VesselId = vesselId
            });
            await Attachments.RefreshAsync();
        }

        private async Task UploadAttachmentsAsync(string cahId, string vesselId)
        {
            AddIsBusy();

            try
            {
                // Upload runs only when both ids are non-blank and attachments exist; otherwise
                // the method just toggles busy.
                if (!string.IsNullOrWhiteSpace(cahId) && !string.IsNullOrWhiteSpace(vesselId) && Attachments != null)
                {
                    // The collection's SourceId is aligned with the cah id passed to the upload.
                    Attachments.Parameters.SourceId = cahId;
                    await Attachments.UploadAttachments(vesselId: vesselId, sourceId: cahId, category: DocumentCategory.AppraisalAttachments);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void ClearDirtyItems()
        {
            // Clears the view model's own dirty flag and then each attachment item's, so
            // attachments do not keep the editor dirty after a save.
            ClearIsDirty();

            if (Attachments != null && Attachments.Any())
            {
                Attachments.ToList().ForEach(item => item.ClearIsDirty());
            }
        }

        #endregion Helper

        #region Button Methods (Refresh, Cancel, Save)

        private async Task RefreshDetails(bool fromRefresh = false)
        {
            // Switched off first so that setters fired during the reload do not mark the context
            // dirty.
            _isInitialLoad = false;

            // clear existing recommended training items

            if (RecommendedTrainingList != null)
            {
                RecommendedTrainingList.Reset();
            }

            // clear existing objective review list

            if (ObjectiveReviewList != null)
            {
                ObjectiveReviewList.Reset();
            }

            if (_objectiveList != null)
            {
                _objectiveList.Clear();
            }

            // clear the questions sections

            if (AppraisalQuestionsList != null)
            {
                // Reset and then nulled so that InitializeAppraisalQuestionsList creates a fresh
                // collection rather than retargeting the old one.
                AppraisalQuestionsList.Reset();
                AppraisalQuestionsList = null;
            }

            // load form

            if (!string.IsNullOrWhiteSpace(_formId))
            {
                // The scale header and maintainer form are awaited in turn before the questions
                // list is built and refreshed.
                await GetScaleFactorHeader();

                await GetAppraisalMaintainerForm();

                InitializeAppraisalQuestionsList();

                RefreshAppraisalQuestionsList();
            }

            // load edit details

            if (_isEditMode)
            {
                // Edit mode loads the stored appraisal, passing on whether this came from a
                // refresh; a new appraisal instead switches dirty tracking on straight away.
                await FetchCrewAppaisalDetailByIdAsync(fromRefresh);
            }
            else
            {
                _isInitialLoad = true;
            }

            // Each loaded question has its columns flagged as initial load and SetStartMarkDirty
            // called, and comments and objectives below get the same call.
            SectionsQuestionsList.ToList().ForEach(x =>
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

            CommentsCollection.ToList().ForEach(x => x.SetStartMarkDirty());

            ObjectiveReviewList.ToList().ForEach(x =>
            {
                x.SetStartMarkDirty();
                // Objective edits are relayed to RaiseCommandChanges through
                // OnObjectiveReviewPropertyChanged.
                x.PropertyChanged += OnObjectiveReviewPropertyChanged;
            });

            RaiseIsAllCommentAdded();

            // Comments are mandatory when any comment has IsMandatory true; a null value counts as
            // false.
            IsMandatoryComment = CommentsCollection.Any(x => x.IsMandatory.GetValueOrDefault());

            if (ObjectiveReviewList.Any())
            {
                // The first objective is selected whenever the list is not empty.
                ObjectiveReviewList.SelectedItem = ObjectiveReviewList.FirstOrDefault();
            }

            // The training-need sequence number restarts at zero for the reloaded appraisal.
            _trainingNeedSeqNo = 0;
        }

        private void OnObjectiveReviewPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on an objective review re-evaluates command availability.
            RaiseCommandChanges();
        }

        #endregion Button Methods (Refresh, Cancel, Save)
    }
}
