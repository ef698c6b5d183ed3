/*
 * Builds the payload for saving the mobilisation checklist, rolls the tab back to its saved state
 * on cancel, refreshes command availability, and routes a checklist row's edit request to a
 * handler chosen by its type. On save, GetCrewMobChecklistHeaderDetailsForSave reads the selected
 * assignment, checklist rows, templates and questions, and stores a GetClone of the row entities
 * in _checkListItemsForCancel. Cancel later rebuilds the rows from that stored list, rebuilds the
 * question and template collections from _checklistQuestionsForCancel and
 * _checklistTemplatesForCancel, and then calls FillQuestionsInTemplates. OnAddEditRequested stores
 * the row's deserialized navigation parameters in _activeCheckListNavParameters before it
 * dispatches.
 */
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation
{
    public partial class MobilisationCheckListTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Private Members...

        /// <summary>
        /// Returns null when a Submitted or Completed save has invalid questions, or when no
        /// assignment is selected. A reopen returns a header carrying only MchId, StatusId and
        /// IsReopened. Any other save carries the snapshot rows, templates, answers, signer, IP,
        /// completion data and reject reason.
        /// </summary>
        private CrewMobChecklistHeaderDetails GetCrewMobChecklistHeaderDetailsForSave(string statusId, bool isReopened)
        {
            // One timestamp is read once so that SignedOn and, for a Completed save, CompletedOn
            // hold the same value.
            DateTime dateTimeNow = DateTime.Now;
            List<CrewMobilisationCheckListResponse> mobilisationCheckListResponse = null;
            List<CrewMobilisationChecklistTemplate> templates = null;
            List<CrewMobilisationChecklistQuestion> questions = null;

            CrewMobChecklistHeaderDetails crewMobChecklistHeaderDetails = null;
            string netIp = null;

            // A reopen drops the previous cancel snapshot here; a non-reopen save drops it only
            // once validation passes. A new one is taken only on a non-reopen save that has
            // checklist items, so Cancel afterwards restores from the last save that took one.
            if (isReopened && _checkListItemsForCancel != null)
            {
                _checkListItemsForCancel.Clear();
                _checkListItemsForCancel = null;
            }

            if (isReopened == false)
            {
                // The signer is always the logged-in user, whatever the status.
                string signedById = VMService.SecurityService.UserLoginLogDetail.UserId;
                string? completedyById = null;
                DateTime? completedyOn = null;
                string? rejectReason = null;
                // Only a Completed save stamps the signer and the current time as completion data.
                // Any other status copies CompletedById and CompletedOn from the selected
                // assignment, so a later Submitted save keeps an earlier completion unchanged.
                if (statusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Completed))
                {
                    completedyById = signedById;
                    completedyOn = dateTimeNow;
                }
                else
                {
                    if (NextAssignment != null && NextAssignment.SelectedAssignment != null)
                    {
                        completedyById = NextAssignment.SelectedAssignment.CompletedById;
                        completedyOn = NextAssignment.SelectedAssignment.CompletedOn;
                    }
                }
                // The reject reason comes from _rejectReason only for a Rejected save. Other
                // statuses copy the assignment's existing RejectReason.
                if (statusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Rejected))
                {
                    rejectReason = _rejectReason;
                }
                else
                {
                    if (NextAssignment != null && NextAssignment.SelectedAssignment != null)
                    {
                        rejectReason = NextAssignment.SelectedAssignment.RejectReason;
                    }
                }
                // Only Ethernet interfaces are searched, and only their IPv4 unicast addresses. On
                // a machine with no Ethernet IPv4 address, netIp stays null and the save still
                // goes on.
                if (NetworkInterface.GetIsNetworkAvailable())
                {
                    List<System.Net.IPAddress> ips = new List<System.Net.IPAddress>();
                    try
                    {
                        ips = NetworkInterface.GetAllNetworkInterfaces().Where(x => x.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                            .Select(i => i.GetIPProperties().UnicastAddresses).SelectMany(u => u).Where(u => u.Address.AddressFamily == AddressFamily.InterNetwork)
                            .Select(i => i.Address).ToList();

                        if (ips != null && ips.Any())
                        {
                            // The first address in the order the interfaces are enumerated is
                            // used.
                            netIp = ips.FirstOrDefault().ToString();
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure here is logged without an alert and does not stop the save.
                        VMService.LoggerService.ErrorWithoutAlert(ex.Message, ex);
                    }
                }


                if (CheckListItems != null && CheckListItems.Any())
                {
                    // The snapshot sent to the server leaves out NEXT_Assignment rows. The cancel
                    // snapshot taken below keeps every row.
                    mobilisationCheckListResponse = CheckListItems.Where(x => x.Item.ChecklistTypeId != EnumsHelper.GetKeyValue(MobilisationChecklistType.NEXT_Assignment)).Select(x => x.Item.Entity).ToList();
                }

                // Validate runs on every question in the displayed templates. A template whose
                // Questions is null counts as having no questions.
                bool isAllQuestionValid = DisplayTemplates.SelectMany(x => x.Questions ?? new()).All(x => x.Validate());

                if (isAllQuestionValid == false)
                {
                    // The error marker is set only on mandatory questions with AnswerDataType 1
                    // that are invalid, and it is cleared on all the others. The save is blocked
                    // only for Submitted or Completed, so other statuses go on with invalid
                    // answers.
                    DisplayTemplates.SelectMany(x => x.Questions ?? new()).ToList().ForEach(x => x.IsErrorVisible = x.AnswerDataType == 1 && x.IsMandatory == true ? !x.IsValid : false);
                    if (statusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Submitted) || statusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Completed))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Please fill mandatory questions.");
                        return null;
                    }
                }

                if (_checkListItemsForCancel != null)
                {
                    _checkListItemsForCancel.Clear();
                    _checkListItemsForCancel = null;
                }

                if (CheckListItems != null && CheckListItems.Any())
                {
                    // The cancel snapshot is taken only after validation has passed. A blocked
                    // save therefore leaves the previous snapshot in place for Cancel.
                    _checkListItemsForCancel = CheckListItems.Select(x => x.Item.Entity).ToList().GetClone();
                }

                // When SelectedTemplates is null, both templates and questions stay null in the
                // payload, even if DisplayTemplates holds questions.
                if (SelectedTemplates != null)
                {
                    templates = SelectedTemplates.Select(x => x.Entity).ToList() ?? new List<CrewMobilisationChecklistTemplate>();
                    questions = DisplayTemplates.SelectMany(x => x.Questions ?? new()).Select(x => x.Entity).ToList() ?? new List<CrewMobilisationChecklistQuestion>();
                }

                // With no selected assignment the method returns null, even though the cancel
                // snapshot has already been replaced above.
                if (NextAssignment != null && NextAssignment.SelectedAssignment != null)
                {
                    crewMobChecklistHeaderDetails = new CrewMobChecklistHeaderDetails()
                    {
                        MchId = NextAssignment.SelectedAssignment.HeaderId,
                        SetId = NextAssignment.SelectedAssignment.SetId,
                        CrewId = NextAssignment.SelectedAssignment.CrewId,
                        SnapshotDetails = mobilisationCheckListResponse,
                        StatusId = statusId,
                        AnswerDetails = questions,
                        Templates = templates,
                        Cancelled = false,
                        SignedIP = netIp,
                        SignedBy = signedById,
                        SignedOn = dateTimeNow,
                        CompletedById = completedyById,
                        CompletedOn = completedyOn,
                        RejectReason = rejectReason
                    };
                }
            }
            else
            {
                // A reopen skips validation, the IP lookup and taking the snapshot.
                if (NextAssignment != null && NextAssignment.SelectedAssignment != null)
                {
                    crewMobChecklistHeaderDetails = new CrewMobChecklistHeaderDetails()
                    {
                        MchId = NextAssignment.SelectedAssignment.HeaderId,
                        StatusId = statusId,
                        IsReopened = isReopened

                    };
                }
            }

            return crewMobChecklistHeaderDetails;
        }

        /// <summary>
        /// Undoes unsaved edits by rebuilding rows and template collections from the stored
        /// snapshots, between AddIsBusy and RemoveIsBusy.
        /// </summary>
        private void Cancel()
        {
            AddIsBusy();

            // Any pending approve-and-save confirmation is always dropped.
            if (IsApproveAndSaveConfirmed == true)
            {
                IsApproveAndSaveConfirmed = false;
            }

            // The completion confirmation is reset only when the header is not already Completed.
            // A Completed header also forces IsCompleted back to true below.
            if (IsCompletedConfirmed == true && NextAssignment != null && NextAssignment.SelectedAssignment != null && NextAssignment.SelectedAssignment.HeaderStatusId != EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Completed))
            {
                IsCompletedConfirmed = false;
            }

            if (NextAssignment != null && NextAssignment.SelectedAssignment != null && NextAssignment.SelectedAssignment.HeaderStatusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Completed))
            {
                IsCompleted = true;
            }

            // The dirty state is cleared before RaiseCommandChanges so that command availability
            // is checked again after the flag changes.
            if (IsDirty)
            {
                ClearIsDirty();
            }
            RaiseCommandChanges();
            if (CheckListItems != null)
            {
                // Each row's dirty flag is cleared before the collection is emptied.
                CheckListItems.ToList().ForEach(chklst => chklst.Item.ClearIsDirty());
                CheckListItems.Clear();
            }

            // Called without await, so the steps below run straight after. The argument is null
            // when no save has taken a snapshot yet or when a reopen has dropped it.
            InitCheckListItemsAsync(_checkListItemsForCancel, CancellationToken.None);

            // Each collection is cleaned up and set to null before it is rebuilt. A collection
            // with no stored snapshot stays null.
            if (CheckListTemplates != null)
            {
                CheckListTemplates.Cleanup();
                CheckListTemplates = null;
            }

            if (SelectedTemplates != null)
            {
                SelectedTemplates.Cleanup();
                SelectedTemplates = null;
            }

            if (DisplayTemplates != null)
            {
                DisplayTemplates.Cleanup();
                DisplayTemplates = null;
            }

            if (TemplateQuestions != null)
            {
                TemplateQuestions.Cleanup();
                TemplateQuestions = null;
            }
            NextAssignment.CleanupAttachments();

            if (_checklistQuestionsForCancel != null)
            {
                // New question view models wrap a GetClone of the stored question list, so each
                // cancel starts again from that stored list.
                TemplateQuestions = new SpecialisedObservableCollection<CrewMobilisationChecklistQuestionViewModel>(NavigationContext,
                                                                                                _checklistQuestionsForCancel.GetClone().Select(x => new CrewMobilisationChecklistQuestionViewModel(x, NavigationContext)).ToList());
            }
            if (_checklistTemplatesForCancel != null)
            {
                CheckListTemplates = new SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel>(NavigationContext,
                                                                                _checklistTemplatesForCancel.GetClone().Select(x => new CrewMobilisationChecklistTemplateViewModel(x, NavigationContext)).ToList());
                // SelectedTemplates is the subset of rebuilt templates with IsSelected true, and
                // DisplayTemplates starts as those same templates.
                SelectedTemplates = new SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel>(NavigationContext, CheckListTemplates.Where(x => x.IsSelected == true));
                DisplayTemplates = new SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel>(NavigationContext, SelectedTemplates);
            }

            // Runs after the collections are rebuilt so that the questions are attached to the new
            // template view models.
            FillQuestionsInTemplates();

            RemoveIsBusy();
        }

        /// <summary>
        /// Cancel is unavailable while a save is in progress. Otherwise it is available only when
        /// NavigationContext reports IsDirty, and a null context gives false.
        /// </summary>
        private bool CanCancel() { return _isSaveInprogress ? false : NavigationContext?.IsDirty == true; }

        /// <summary>
        /// GetSelectedSetId runs before the commands are checked again. Commands not yet created
        /// are skipped, and external listeners are told last.
        /// </summary>
        private void RaiseCommandChanges()
        {
            GetSelectedSetId();

            _saveCommand?.RaiseCanExecuteChanged();
            _cancelCommand?.RaiseCanExecuteChanged();
            _rejectCommand?.RaiseCanExecuteChanged();
            _openManualChecksCommand?.RaiseCanExecuteChanged();

            RaiseExternalCommandChanged?.Invoke();
        }

        private void OnAddEditRequested(CrewMobilisationCheckListResponseViewModel checkList)
        {
            // A null row, or one with blank NavigationParameters, is ignored entirely.
            if (checkList != null && string.IsNullOrWhiteSpace(checkList.NavigationParameters) == false)
            {
                // The parameters are stored before dispatch so the chosen handler can read them. A
                // type id with no matching branch still leaves them stored and does nothing else.
                _activeCheckListNavParameters = JsonConvert.DeserializeObject<ActiveCheckListNavParameters>(checkList.NavigationParameters);

                if (checkList.ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.FleetCompliance))
                {
                    ViewComplianceDetails();
                }
                else if (checkList.ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.PrimaryAndNextOfKinDetails))
                {
                    AddEditPrimaryNOKDetails();
                }
                else if (checkList.ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.CrewManagementFormat))
                {
                    // Only this handler receives the row's IsValid flag.
                    AddEditCrewPolicyDetails(checkList.IsValid);
                }
                else if (checkList.ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.CrewContractStandards))
                {
                    AddEditCrewContractDetails();
                }
                else if (checkList.ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.BriefingRequired))
                {
                    AddEditCrewBriefingDetails();
                }
                else if (checkList.ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.ActiveSalaryAccount))
                {
                    AddEditActiveSalaryAccount();
                }
                else if (checkList.ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.CrewTrainingNeedsStandards))
                {
                    AddEditTrainingNeeds();
                }
                else if (checkList.ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.DocumentCertificates))
                {
                    AddEditCentralisedRequest();
                }
                else if (checkList.ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.Documents))
                {
                    NavigateToDocumentsAndCertificateTab();
                }
                else if (checkList.ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.CrewListLineup))
                {
                    NavigateToCrewListLineupTab();
                }
                else if (checkList.ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.Travel))
                {
                    AddEditTravelDetails();
                }
                else if (checkList.ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.ValidateUserContact))
                {
                    // ValidateUserContact and PaymentCard build the same request from the row's
                    // crew id and status text. UserId is null when _user is null.
                    AddEditContactDetail(new ValidateUserContactRequest() { CrewId = checkList.CrewId, UserId = _user is not null ? _user.UserId : null, CheckListStatusDesc = checkList.StatusDesc });
                }
                else if (checkList.ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.PaymentCard))
                {
                    AddPaymentCard(new ValidateUserContactRequest() { CrewId = checkList.CrewId, UserId = _user is not null ? _user.UserId : null, CheckListStatusDesc = checkList.StatusDesc });
                }
                else if (checkList.ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.CitizenSelection))
                {
                    // CitizenSelection opens the banking type dialog and passes
                    // NavigateToBankingTabs as the callback.
                    VMService.ModuleNavigationService.Crew.CrewingNavigateBankingTypeSelectionDialogView(NavigationContext, NavigateToBankingTabs);
                }
            }
        }
        #endregion
    }
}
