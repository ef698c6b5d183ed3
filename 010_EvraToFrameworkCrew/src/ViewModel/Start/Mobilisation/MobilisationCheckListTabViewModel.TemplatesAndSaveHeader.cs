/*
 * Keeps the mobilisation checklist tab's displayed templates in step with the chosen templates,
 * and saves the checklist header. A template choice sets selection flags, then ApplyTemplate
 * compares the displayed templates with the selected ones, removes and adds templates, and fetches
 * questions only for newly added templates or for ones whose earlier fetch was cancelled. Those
 * cancelled ids are kept in _pendingTemplateIds. SaveHeader posts the header with a status,
 * uploads documents and runs an optional gangway callback. It then either reloads the whole tab or
 * recomputes the sign-off and completion flags from the header status. ApplyTemplate and
 * SaveHeader both cancel the previous operation through the shared current cancellation token
 * before starting their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation
{
    public partial class MobilisationCheckListTabViewModel : Common.Module.Patterns.Tabs.TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// Template ids whose questions were requested but not yet loaded.
        /// </summary>
        private List<string> _pendingTemplateIds = new List<string>();

        #region Implementations

        /// <summary>
        /// Fills the questions in templates.
        /// </summary>
        private void FillQuestionsInTemplates()
        {
            // This runs after the templates are rebuilt, so no earlier question fetch is pending.
            _pendingTemplateIds = new List<string>();
            // With no display templates or no loaded questions, the existing question collections
            // are left as they are; the pending ids above are still cleared.
            if (DisplayTemplates != null && DisplayTemplates.Any()
                && TemplateQuestions != null && TemplateQuestions.Any())
            {
                foreach (var template in DisplayTemplates)
                {
                    if (template.Questions != null)
                    {
                        // Cleanup is called on the old collection before it is replaced, so its
                        // items are released before new view models are built.
                        template.Questions.Cleanup();
                        template.Questions = null;
                    }

                    int count = 0;

                    // count is pre-incremented inside Select, and the collection enumerates the
                    // query once, so questions are numbered 1, 2, 3 in the order TemplateQuestions
                    // holds them; a template with no matching questions gets an empty collection.
                    template.Questions = new SpecialisedObservableCollection<CrewMobilisationChecklistQuestionViewModel>
                    (TemplateQuestions.Where(crewMobCheck => crewMobCheck.MctId == template.MctId)
                            .Select(question => new CrewMobilisationChecklistQuestionViewModel(question, VMService, ++count)));

                    // Each question is subscribed to the tab's OnPropertyChanged, then marked as
                    // its clean starting point and made to evaluate its answer once, so the
                    // freshly loaded state is the baseline for later dirty checks.
                    template.Questions.ToList().ForEach(q =>
                    {
                        q.PropertyChanged += OnPropertyChanged;
                        q.SetStartMarkDirty();
                        q.AnswerChanged();
                    });

                    // The template's own start state is marked only after its questions are in
                    // place.
                    template.SetStartMarkDirty();


                }
            }
        }

        /// <summary>
        /// Fills the questions in templates.
        /// </summary>
        /// <param name="templateIds">The template ids.</param>
        /// <returns></returns>
        private async Task FillQuestionsInTemplatesByTemplateId(List<string> templateIds, CancellationToken token)
        {
            if (DisplayTemplates != null)
            {
                // Nothing is fetched when there are no ids or no selected assignment; the request
                // is scoped by the selected assignment's vessel, crew and set.
                if (templateIds != null && templateIds.Any() && NextAssignment != null && NextAssignment.SelectedAssignment != null)
                {
                    List<CrewMobilisationChecklistQuestion> crewMobilisationChecklistQuestions = null;
                    // IsManualCheckLoading brackets only the request; the finally resets it
                    // whether the call returns, is cancelled or throws.
                    this.IsManualCheckLoading = true;

                    try
                    {
                        crewMobilisationChecklistQuestions = await VMService.DataService.CrewingDataserviceAPI.GetGrewMobilisationChecklistQuestionDetails(new CrewMobilisationCheckListRequest
                        {
                            TemplateIds = templateIds,
                            VesselId = NextAssignment.SelectedAssignment.VesId,
                            CrewId = NextAssignment.SelectedAssignment.CrewId,
                            SetId = NextAssignment.SelectedAssignment.SetId
                        }, token);
                    }
                    catch (OperationCanceledException opEx)
                    {
                        // ReleaseCurrentCancelationToken method in RefreshAsync method will cancel the current CancellationToken.
                        // When the operation listenning to this CancellationToken it will throw a OperationCanceledException.
                    }
                    finally
                    {
                        this.IsManualCheckLoading = false;
                    }

                    // A cancelled or empty result leaves every template's current questions
                    // untouched; ApplyTemplate then keeps the ids pending so they are fetched
                    // again on its next call.
                    if (crewMobilisationChecklistQuestions != null && crewMobilisationChecklistQuestions.Any())
                    {
                        // Only templates whose MctId was requested are rebuilt; every other
                        // template keeps its questions.
                        foreach (var template in DisplayTemplates.Where(x => templateIds.Contains(x.MctId)))
                        {
                            if (template.Questions != null)
                            {
                                template.Questions.Cleanup();
                            }

                            // Numbering restarts at 1 for each template, as in
                            // FillQuestionsInTemplates.
                            int count = 0;

                            template.Questions = new SpecialisedObservableCollection<CrewMobilisationChecklistQuestionViewModel>
                                (crewMobilisationChecklistQuestions.Where(crewMobCheck => crewMobCheck.MctId == template.MctId)
                                    .Select(question => new CrewMobilisationChecklistQuestionViewModel(question, VMService, ++count)));

                            // Unlike FillQuestionsInTemplates, questions here are only subscribed
                            // through IsChild; they are not marked clean or asked to evaluate
                            // their answers.
                            template.Questions.ToList().ForEach(q => this.IsChild(q));

                            template.SetStartMarkDirty();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the manual check template action.
        /// </summary>
        /// <param name="selectedTemplate">The selected template.</param>
        private void ApplyManualCheckTemplateAction(SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel> selectedTemplate)
        {
            // A null selection changes nothing and does not apply templates.
            if (selectedTemplate != null)
            {
                // Each known template's IsSelected is set by MctId match, so entries in the
                // argument that are absent from CheckListTemplates are ignored.
                CheckListTemplates.ToList().ForEach(x => x.IsSelected = selectedTemplate.Any(y => x.MctId == y.MctId));

                SelectedTemplates.Clear();
                // SelectedTemplates is rebuilt from CheckListTemplates, so it follows that list's
                // order rather than the argument's.
                SelectedTemplates.AddRange(CheckListTemplates.Where(x => x.IsSelected));

                // ApplyTemplate is async void, so this returns before any question fetch finishes.
                ApplyTemplate();
            }
        }

        /// <summary>
        /// Applies the template.
        /// </summary>
        private async void ApplyTemplate()
        {
            // Cancelling the previous token first makes a still-running fetch from an earlier call
            // give up; that call then sees its token cancelled and leaves its ids in
            // _pendingTemplateIds for this call to pick up.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            if (DisplayTemplates != null && SelectedTemplates != null)
            {
                List<string> prevTemplateIds = DisplayTemplates.Select(t => t.MctId).ToList();
                List<string> currentTemplateIds = SelectedTemplates.Select(t => t.MctId).ToList();

                // Example: displayed A, B; selected B, C; pending B from a cancelled fetch gives
                // added C, removed A and fetch C, B. A pending id that is no longer both displayed
                // and selected is dropped.
                List<string> addedTemplateIds = currentTemplateIds.Where(mctid => !prevTemplateIds.Contains(mctid)).ToList();
                List<string> removedTemplateIds = prevTemplateIds.Where(mctid => !currentTemplateIds.Contains(mctid)).ToList();
                List<string> fetchTemplateIds = addedTemplateIds.Concat(_pendingTemplateIds.Where(mctid => prevTemplateIds.Contains(mctid) && currentTemplateIds.Contains(mctid))).ToList();

                if (addedTemplateIds.Any() || removedTemplateIds.Any() || fetchTemplateIds.Any())
                {
                    if (removedTemplateIds.Any())
                    {
                        // Removal runs before addition, and added templates come from
                        // SelectedTemplates, so they keep that list's relative order at the end of
                        // DisplayTemplates.
                        DisplayTemplates.RemoveRange(DisplayTemplates.Where(d => removedTemplateIds.Contains(d.MctId)));
                    }
                    if (addedTemplateIds.Any())
                    {
                        DisplayTemplates.AddRange(SelectedTemplates.Where(s => addedTemplateIds.Contains(s.MctId)));
                    }
                    if (fetchTemplateIds.Any())
                    {
                        // The ids are recorded as pending before awaiting and cleared only if the
                        // token was not cancelled, so an interrupted fetch is retried on the next
                        // call; a completed fetch that returned nothing still clears them.
                        _pendingTemplateIds = fetchTemplateIds;
                        await FillQuestionsInTemplatesByTemplateId(fetchTemplateIds, token);
                        if (!token.IsCancellationRequested)
                        {
                            _pendingTemplateIds = new List<string>();
                        }
                    }

                    // The tab is marked dirty only when the displayed set changes or a question
                    // fetch cut short earlier is retried; otherwise selecting the same templates
                    // again leaves it clean.
                    if (!IsDirty)
                    {
                        AddIsDirty();
                    }
                }

                // Commands are re-evaluated even when nothing changed, as long as both collections
                // exist.
                RaiseCommandChanges();
            }

            // The manual check section is opened whether or not the templates changed or the
            // collections exist.
            ShowManualCheckSection();
        }

        /// <summary>
        /// Opens the manual check for latest check section automatically
        /// </summary>
        private void ShowManualCheckSection()
        {
            // The click runs only while the manual check entry is not yet clicked, so an already
            // opened section is not clicked again.
            if (ShowHideViews != null && ShowHideViews.Any(x => x.Content == ManualCheckButtonContent && !x.IsClicked))
            {
                ShowHideViews.First(x => x.Content == ManualCheckButtonContent).ClickCommand.Execute(null);
            }
        }

        /// <summary>
        /// Gets the approve message from global settings.
        /// </summary>
        private void GetApproveMessageFromGlobalSettings()
        {
            EvraTo.Framework.Common.Model.SharedAPI.GlobalSettings globalSettings = VMService.ModuleService.GlobalSettings;
            string userDisplayName = null;

            if (globalSettings != null)
            {
                // The display name is read only when global settings exist, so the null check on
                // userDisplayName below also guards the globalSettings accesses.
                userDisplayName = _user?.UserDisplayName;
            }

            if (userDisplayName != null)
            {
                if (!string.IsNullOrWhiteSpace(globalSettings.MobilisationChecklistApproveMessage))
                {
                    // The setting is a format string whose {0} receives the user's display name; a
                    // blank setting leaves the current message unchanged.
                    this.ApproveAndSaveMessage = string.Format(globalSettings.MobilisationChecklistApproveMessage, userDisplayName);
                }

                if (!string.IsNullOrWhiteSpace(globalSettings.MobilisationChecklistSignOffMessage))
                {
                    this.SignoffMessage = string.Format(globalSettings.MobilisationChecklistSignOffMessage, userDisplayName);
                }
            }
        }

        /// <summary>
        /// Reopens the checklist.
        /// </summary>
        private void ReOpenChecklist()
        {
            var parameters = new DialogParameters()
            {
                Content = "Do you want to reopen the checklist ?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = (returnValue) =>
                {
                    // Only an explicit true result reopens; closing the dialog any other way does
                    // nothing.
                    if (Equals(returnValue, true))
                    {
                        // Saving with Submitted while the header is AuthorisedAndApproved is what
                        // SaveHeader treats as a reopen; the returned task is not awaited.
                        var task = RefreshAfterSave(EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Submitted));
                    }
                }
            };

            VMService.DialogService.Confirm(parameters);
        }

        /// <summary>
        /// Refreshes the after save.
        /// </summary>
        /// <param name="statusId">The status id.</param>
        /// <returns></returns>
        private async Task RefreshAfterSave(string statusId)
        {
            // Saves with no gangway callback, so only the header, its documents and the follow-up
            // refresh run.
            await this.SaveHeader(statusId, null);
        }

        /// <summary>
        /// Saves the header.
        /// </summary>
        private async Task SaveHeader(string statusId, Func<string, CancellationToken, Task> updateGangwayDetails)
        {
            // A reopen is a save with Submitted while the stored header is AuthorisedAndApproved;
            // it forces a whole-tab reload and skips the template refresh and item clean-up.
            bool isReopened = statusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Submitted)
                && NextAssignment != null && NextAssignment.SelectedAssignment != null
                && NextAssignment.SelectedAssignment.HeaderStatusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.AuthorisedAndApproved);

            // Computed before the save, so it tells whether this save moves the header to a
            // different status.
            bool isStatusChanged = NextAssignment != null && NextAssignment.SelectedAssignment != null
                                    && !object.Equals(statusId, NextAssignment.SelectedAssignment.HeaderStatusId);

            var crewChecklistHeaderDetails = GetCrewMobChecklistHeaderDetailsForSave(statusId, isReopened);
            // When no header details are built, nothing is saved and commands are not
            // re-evaluated.
            if (crewChecklistHeaderDetails != null)
            {
                UpdateResponse<CrewMobChecklistHeaderDetails> data = null;

                // The token created here cancels any running operation and is reused for the
                // gangway callback, the assignment fetch and the template refresh below.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                AddIsBusy();
                try
                {
                    data = await VMService.DataService.CrewingDataserviceAPI.SaveCrewMobChecklistHeaderDetails(crewChecklistHeaderDetails, token);
                }
                catch (OperationCanceledException opEx)
                {
                    // ReleaseCurrentCancelationToken method in RefreshAsync method will cancel the current CancellationToken.
                    // When the operation listenning to this CancellationToken it will throw a OperationCanceledException.
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled save leaves data null, so everything down to RaiseCommandChanges is
                // skipped.
                if (data != null && data.OperationSuccess)
                {
                    // Documents and the gangway callback need the saved header's MchId, so both
                    // are skipped when the result carries none.
                    if (data.Result != null && !string.IsNullOrWhiteSpace(data.Result.MchId))
                    {
                        AddIsBusy();
                        try
                        {
                            await NextAssignment.UploadDocumentAsync(data.Result.MchId);
                        }
                        catch (OperationCanceledException opEx)
                        {
                            // ReleaseCurrentCancelationToken method in RefreshAsync method will cancel the current CancellationToken.
                            // When the operation listenning to this CancellationToken it will throw a OperationCanceledException.
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }

                        // The gangway callback runs only after the document upload has finished.
                        if (updateGangwayDetails != null)
                            await updateGangwayDetails(data.Result.MchId, token);
                    }

                    VMService.DialogService.AlertOnUI(MessageType.Success, "Checklist details are saved successfully.");

                    // A reopen or the first save of a header (HeaderId still null) reloads the
                    // whole tab; _skipComplianceRefresh is held true only while that refresh runs.
                    if (isReopened || (NextAssignment != null && NextAssignment.SelectedAssignment != null && NextAssignment.SelectedAssignment.HeaderId == null))
                    {
                        _skipComplianceRefresh = true;
                        await RefreshAsync(Parameter);
                        _skipComplianceRefresh = false;
                    }
                    else if (NextAssignment != null && NextAssignment.SelectedAssignment != null)
                    {
                        if (isStatusChanged)
                        {
                            // Assignment details are refetched for the selected set only when the
                            // status moved, so the flags below read the new HeaderStatusId.
                            await NextAssignment.FetchCrewMobChecklistNextAssignmentDetailsAsync(token, false, new Identifier<string>(GetSelectedSetId()), false);
                        }

                        UpdateRejectButtonLabel();


                        if (NextAssignment.SelectedAssignment != null)
                        {
                            // Reopen is offered for an approved or completed header, and only when
                            // the user holds that security key's permission.
                            this.CanShowReopenButton = (NextAssignment.SelectedAssignment.HeaderStatusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.AuthorisedAndApproved)
                                        || NextAssignment.SelectedAssignment.HeaderStatusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Completed))
                                        && VMService.ModuleService.GetSecurityKey("Crew", "2B98F966-FC47-432C-8571-94BDB637492F").Permission;


                            this.IsApproveAndSaveConfirmed = NextAssignment.SelectedAssignment.HeaderStatusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.AuthorisedAndApproved);

                            // Signed off mirrors approved here, and IsSignedOffOrCompleted
                            // combines it with the completed state.
                            this.IsSignedOff = IsApproveAndSaveConfirmed;
                            this.IsCompleted = NextAssignment.SelectedAssignment.HeaderStatusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Completed);
                            this.IsCompletedOnVisible = this.IsCompleted;
                            this.IsCompletedConfirmed = this.IsCompleted;
                            this.IsSignedOffOrCompleted = this.IsCompleted || this.IsSignedOff;

                            // Sign-off is visible when the complete checkbox is disabled or the
                            // user holds the sign-off permission.
                            this.IsSignoffVisible = this.IsCompleteCheckboxEnabled == false
                                                 || VMService.ModuleService.GetSecurityKey("Crew", "10110CA2-0327-4441-B2C6-A52940A07B5D").Permission;

                            // With no user this is false; otherwise the user may sign off when
                            // they are neither the mobiliser nor the completer, or when they hold
                            // the permission.
                            this.CanUserSignOff = _user != null ? (NextAssignment.SelectedAssignment.MobilisedByUsrId != _user.UserId
                                                                    && NextAssignment.SelectedAssignment.CompletedById != _user.UserId)
                                                                    || VMService.ModuleService.GetSecurityKey("Crew", "10110CA2-0327-4441-B2C6-A52940A07B5D").Permission : false;

                            

                            // Notifies the checkbox enablement properties so bindings re-read them
                            // after the flags above change.
                            this.RaisePropertyChanged(() => IsCompleteCheckboxEnabled);
                            this.RaisePropertyChanged(() => IsSignedOffCheckboxEnabled);
                        }


                        
                    }

                    // After a save that is not a reopen, templates are refreshed if the template
                    // list, any question or the tab itself is dirty; this check runs after the
                    // status refresh above.
                    if (!isReopened && DisplayTemplates != null && (DisplayTemplates.IsDirty || DisplayTemplates.Any(template => template != null && template.Questions != null && template.Questions.Any(question => question != null && question.IsDirty)) || IsDirty))
                    {
                        await RefreshTemplate(token);
                    }

                    // Item dirty flags are cleared only when the save was not a reopen and the
                    // selected header has an id.
                    if (!isReopened && (NextAssignment != null && NextAssignment.SelectedAssignment != null && NextAssignment.SelectedAssignment.HeaderId != null))
                    {
                        if (CheckListItems != null)
                            CheckListItems.ToList().ForEach(chklst => chklst.Item.ClearIsDirty());
                    }
                }

                // Runs after a failed or cancelled save too, so commands always reflect the latest
                // state once header details were built.
                RaiseCommandChanges();
            }
        }

        #endregion

        /// <summary>
        /// Registers a view model the tab holds as its child: a change in the child re-evaluates
        /// the tab's commands, as the checklist items' changes do.
        /// </summary>
        private void IsChild(System.ComponentModel.INotifyPropertyChanged child)
        {
            // A null child is ignored; a child registered twice gets the handler twice.
            if (child != null)
            {
                child.PropertyChanged += OnPropertyChanged;
            }
        }
    }
}
