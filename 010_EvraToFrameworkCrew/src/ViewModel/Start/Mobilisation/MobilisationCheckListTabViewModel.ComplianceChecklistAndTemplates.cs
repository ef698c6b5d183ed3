/*
 * Builds the compliance-notification checklist entry and loads the checklist questions and
 * templates for the selected next assignment. ProcesseComplianceChecklistAsync follows one of two
 * paths. It either computes compliance live through a CrewComplianceDialogViewModel, or it
 * restores an earlier result from JSON stored on the entry, depending on the header status and
 * _skipComplianceRefresh. Either way, _complianceSnapshotDetails ends up holding the compliance
 * result that the rest of the class reads. The two fetch methods first clean up and drop their
 * earlier collections. They then call the crewing data service and rebuild view-model collections
 * from the result, keeping a GetClone copy of the fetched list in a field.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation
{
    #region Namespaces
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Common.Extensions;
    using Common.ViewModel;
    using Common.Module.ViewModelBase;
    using Common.Module.Patterns.Tabs;
    using Common.ModuleNavigation.Crew;
    using Contracts.Custom.Crew;
    using DataServices.Shared.Enumerations;
    using DataServices.Shared.Enumerations.Crew;
    using Newtonsoft.Json;
    using Data;
    using DataServices.Shared.Contracts.Crew;
    using Data.Helper;
    using static Data.Enumerations;
    using Model;
    using Contracts.Custom;
    using Start.CrewList;
    #endregion

    public partial class MobilisationCheckListTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// Returns the AutoFormComplianceNotification entry from checkListResponse, changed in
        /// place, or null. Null comes back when no assignment is selected, when no entry of that
        /// type exists, or when the status matches neither branch. Because the returned object is
        /// the list element itself, callers holding checkListResponse see the new
        /// NavigationParameters, IsValid, ComplianceDetails and Details too.
        /// </summary>
        private async Task<CrewMobilisationCheckListResponse> ProcesseComplianceChecklistAsync(List<CrewMobilisationCheckListResponse> checkListResponse, CancellationToken token)
        {
            CrewMobilisationCheckListResponse complainceChecklist = null;
            // The live-refresh branch runs only when refresh is not skipped and the header status
            // is null, Open, Rejected or Completed. A Closed status, or any status once
            // _skipComplianceRefresh is set, goes to the else-if instead. Any other status matches
            // neither branch and yields null.
            if (!_skipComplianceRefresh && NextAssignment != null && NextAssignment.SelectedAssignment != null && (NextAssignment.SelectedAssignment.HeaderStatusId == null || NextAssignment.SelectedAssignment.HeaderStatusId == MobilisationChecklistStatus.Open.GetKeyValue() || NextAssignment.SelectedAssignment.HeaderStatusId == MobilisationChecklistStatus.Rejected.GetKeyValue() ||
                NextAssignment.SelectedAssignment.HeaderStatusId == MobilisationChecklistStatus.Completed.GetKeyValue()))
            {
                if (checkListResponse.Any(chklst => chklst.ChecklistTypeId == MobilisationChecklistType.AutoFormComplianceNotification.GetKeyValue()))
                {

                    // First cannot throw here because Any was checked just above. If several
                    // entries share this type, only the first one is processed.
                    complainceChecklist = checkListResponse.First(chklst => chklst.ChecklistTypeId == MobilisationChecklistType.AutoFormComplianceNotification.GetKeyValue());
                    // The planned join and due relief dates are copied into locals so the
                    // corrections below do not touch the assignment itself.
                    DateTime? signOn = NextAssignment.SelectedAssignment.PlanToJoin;
                    DateTime? signOff = NextAssignment.SelectedAssignment.DueRelief;
                    // Both dates go by ref, so the helper may replace either one. The sign-off
                    // date is then passed through a second helper together with SasId.
                    CrewComplianceDialogViewModel.CorrectSignOnAndSignOffDates(ref signOn, ref signOff);
                    signOff = CrewComplianceDialogViewModel.GetSignOffDateIfNotUpdatedInSystem(signOff, NextAssignment.SelectedAssignment.SasId);
                    // The keys in this hand-built JSON must match ActiveCheckListNavParameters,
                    // because the same text is deserialized into that type two steps later. The
                    // name helpers return the text "null" when a name is missing, so the result
                    // holds "crew_forename":"null" as a string value rather than a JSON null.
                    complainceChecklist.NavigationParameters = $"{{\"crew_id\":\"{NextAssignment.SelectedAssignment.CrewId}\"," +
                                                               $"\"set_id\":\"{NextAssignment.SelectedAssignment.SetId}\"," +
                                                               $"\"crew_name\":\"{GetCrewName()}\"," +
                                                               $"\"crew_forename\":\"{GetCrewForeName()}\"," +
                                                               $"\"crew_surname\":\"{GetCrewSurName()}\"," +
                                                               $"\"vessel_id\":\"{NextAssignment.SelectedAssignment.VesId}\"," +
                                                               $"\"vessel_name\":\"{NextAssignment.SelectedAssignment.VesselName}\"," +
                                                               $"\"rank_id\":\"{NextAssignment.SelectedAssignment.RankId}\"," +
                                                               $"\"rank_desc\":\"{NextAssignment.SelectedAssignment.RankDescription}\"," +
                                                               $"\"sign_on_date\":\"{signOn.GetSerialiseDateTime()}\"," +
                                                               $"\"sign_off_date\":\"{signOff.GetSerialiseDateTime()}\"}}";
                    CrewComplianceDialogViewModel compliancCheckDialog = new CrewComplianceDialogViewModel(CrewNavigationHelper.GetNavigationContext(true));
                    // The navigation string round-trips through JSON into
                    // ActiveCheckListNavParameters. GetComplianceNavParameter then maps it to the
                    // crew detail object that the dialog refresh needs.
                    CrewListDetailViewModel crewDetails = GetComplianceNavParameter(JsonConvert.DeserializeObject<ActiveCheckListNavParameters>(complainceChecklist.NavigationParameters));
                    // The refresh must complete before the dialog's status and counts are read
                    // below. Cancellation arrives through the token.
                    await compliancCheckDialog.RefreshInternalAsync(crewDetails, token);
                    // The entry counts as valid only when the dialog produced a compliant status.
                    // A null status leaves it invalid and skips the HTML summary below.
                    complainceChecklist.IsValid = compliancCheckDialog.CrewCompliantStatus != null;
                    // The snapshot is kept in a class field so other members can read it. ToList
                    // takes a list of the dialog's detail items as they are at this point.
                    _complianceSnapshotDetails = new CrewComplianceSnapshotDetails()
                    {
                        ComplainceDocList = compliancCheckDialog.CrewComplianceDetails.ToList(),
                        CrewCompliantStatus = compliancCheckDialog.CrewCompliantStatus,
                        CrewCompliantStatusColor = compliancCheckDialog.CrewCompliantStatusColor,
                        MandatoryCompliantDocsCount = compliancCheckDialog.MandatoryCompliantDocsCount,
                        MandatoryNonCompliantDocsCount = compliancCheckDialog.MandatoryNonCompliantDocsCount,
                        MandatoryWarningCompliantDocsCount = compliancCheckDialog.MandatoryWarningCompliantDocsCount,
                        NonMandatoryCompliantDocsCount = compliancCheckDialog.NonMandatoryCompliantDocsCount,
                        NonMandatoryNonCompliantDocsCount = compliancCheckDialog.NonMandatoryNonCompliantDocsCount,
                        NonMandatoryWarningCompliantDocsCount = compliancCheckDialog.NonMandatoryWarningCompliantDocsCount,
                        StatutoryNonCompliantDocsCount = compliancCheckDialog.StatutoryNonCompliantDocsCount,
                        CrewSignOn = compliancCheckDialog.CrewSignOn,
                        CrewSignOff = compliancCheckDialog.CrewSignOff
                    };
                    // The snapshot is serialized onto the entry so that the restore branch can
                    // rebuild it from ComplianceDetails later without running the dialog again.
                    complainceChecklist.ComplianceDetails = JsonConvert.SerializeObject(_complianceSnapshotDetails);
                    
                    // When the entry is invalid, Details keeps whatever value it arrived with.
                    if (complainceChecklist.IsValid)
                    {

                        // Renders the snapshot counts as a two-row HTML table: mandatory counts
                        // first, then non-mandatory counts. Each count cell is coloured with the
                        // description of a CrewDocCompliantStatusColor value passed through
                        // GetCorrectedColorCode. The tooltip spans show the full label when the
                        // short one is hovered.
                        complainceChecklist.Details = @"<!DOCTYPE html><html><head><style>" +
                            "::-webkit-scrollbar-thumb{background:#c7c7c7;border-radius:4px}" +
                            "::-webkit-scrollbar{width:5px;height:5px}" +
                            "::-webkit-scrollbar-track{background:#f7f7f7}" +
                            "table{font-family:Segoe UI}" +
                            "td{font-weight:400;font-size:12.5px;white-space:nowrap;}" +
                            "td.txtlbl{font-weight:500;font-size:11.5px;color:#8c8c8c}" +
                            "body{margin:0}" +
                            "td..tooltip{position:relative;display:inline-block}" +
                            ".tooltip .tooltiptext{font-family:Segoe UI;visibility:hidden;font-size:12.5px;background-color:#fff;color:#000;text-align:center;padding:2px 4px 3px 4px;border-width:thin;border-style:solid;border-color:#b3b3b3;position:absolute;z-index:1}" +
                            ".tooltip:hover .tooltiptext{visibility:visible}" +
                            "</style></head><body><table><tr>" +
                            "<td class=\"txtlbl\"><div class=\"tooltip\">Mand.<span class=\"tooltiptext\">Mandatory</span></div></td><td width=\"4px\"></td>" +
                            "<td >Compliant</td>" +
                            "<td style=\"color:" + EnumsHelper.GetDescription(CrewDocCompliantStatusColor.Compliant).GetCorrectedColorCode() + ";font-weight:500\">" + _complianceSnapshotDetails.MandatoryCompliantDocsCount.ToString() + "</td><td width=\"4px\"></td>" +
                            "<td >Partial Compliant</td>" +
                            "<td style=\"color:" + EnumsHelper.GetDescription(CrewDocCompliantStatusColor.Warning).GetCorrectedColorCode() + ";font-weight:500\">" + _complianceSnapshotDetails.MandatoryWarningCompliantDocsCount.ToString() + "</td><td width=\"4px\"></td>" +
                            "<td >Non Compliant</td>" +
                            "<td style=\"color:" + EnumsHelper.GetDescription(CrewDocCompliantStatusColor.NonCompliant).GetCorrectedColorCode() + ";font-weight:500\">" + _complianceSnapshotDetails.MandatoryNonCompliantDocsCount.ToString() + "</td><td width=\"4px\"></td>" +
                            "<td ><div class=\"tooltip\">Stat. NC.<span class=\"tooltiptext\">Statutory Non Compliant</span></div></td>" +
                            "<td style=\"color:" + EnumsHelper.GetDescription(CrewDocCompliantStatusColor.NonCompliant).GetCorrectedColorCode() + ";font-weight:500\">" + _complianceSnapshotDetails.StatutoryNonCompliantDocsCount.ToString() + "</td>" +
                            "</tr>" +
                            "<tr>" +
                            "<td class=\"txtlbl\"><div class=\"tooltip\">Non-Mand.<span class=\"tooltiptext\">Non-Mandatory</span></div></td><td width=\"4px\"></td>" +
                            "<td >Compliant</td>" +
                            "<td style=\"color:" + EnumsHelper.GetDescription(CrewDocCompliantStatusColor.Compliant).GetCorrectedColorCode() + ";font-weight:500\">" + _complianceSnapshotDetails.NonMandatoryCompliantDocsCount.ToString() + "</td><td width=\"4px\"></td>" +
                            "<td >Partial Compliant</td>" +
                            "<td style=\"color:" + EnumsHelper.GetDescription(CrewDocCompliantStatusColor.Warning).GetCorrectedColorCode() + ";font-weight:500\">" + _complianceSnapshotDetails.NonMandatoryWarningCompliantDocsCount.ToString() + "</td><td width=\"4px\"></td>" +
                            "<td >Warning</td>" +
                            "<td style=\"color:" + EnumsHelper.GetDescription(CrewDocCompliantStatusColor.NonCompliant).GetCorrectedColorCode() + ";font-weight:500\">" + _complianceSnapshotDetails.NonMandatoryNonCompliantDocsCount.ToString() + "</td>" +
                            "</tr>" +
                            "</table></body></html>";
                    }
                }
            }
            else if (NextAssignment != null && NextAssignment.SelectedAssignment != null && (NextAssignment.SelectedAssignment.HeaderStatusId == MobilisationChecklistStatus.Closed.GetKeyValue() || _skipComplianceRefresh))
            {
                // This restore branch never calls the compliance dialog. It only reads the
                // snapshot that a live refresh stored earlier.
                if (checkListResponse.Any(chklst => chklst.ChecklistTypeId == MobilisationChecklistType.AutoFormComplianceNotification.GetKeyValue()))
                {
                    complainceChecklist = checkListResponse.First(chklst => chklst.ChecklistTypeId == MobilisationChecklistType.AutoFormComplianceNotification.GetKeyValue());
                    // Blank or whitespace ComplianceDetails gives a fresh empty snapshot. If no
                    // notification entry exists at all, _complianceSnapshotDetails keeps its
                    // previous value.
                    _complianceSnapshotDetails = !string.IsNullOrWhiteSpace(complainceChecklist.ComplianceDetails) ? JsonConvert.DeserializeObject<CrewComplianceSnapshotDetails>(complainceChecklist.ComplianceDetails) : new CrewComplianceSnapshotDetails();
                }
            }
            return complainceChecklist;
        }

        /// <summary>
        /// Builds "Surname, Forename" when both parts are non-blank; for example, forename Ann and
        /// surname Lee give "Lee, Ann". Otherwise it falls back to the forename, then the surname,
        /// through ??. That fallback only tests for null, so a whitespace-only forename is returned
        /// as is rather than giving way to the surname.
        /// </summary>
        private string GetCrewName()
        {
            bool isValid = Parameter != null && Parameter.Entity != null;
            // The fallback branch checks isValid before reading Parameter.Entity. A null
            // Parameter or Entity therefore returns "null" here.
            return isValid && !string.IsNullOrWhiteSpace(Parameter.Entity.CrewForeName) && !string.IsNullOrWhiteSpace(Parameter.Entity.CrewSurName)
                       ? $"{Parameter.Entity.CrewSurName}, {Parameter.Entity.CrewForeName}"
                       : isValid ? (Parameter.Entity.CrewForeName ?? Parameter.Entity.CrewSurName ?? "null") : "null";
        }

        private string GetCrewForeName()
        {
            bool isValid = Parameter != null && Parameter.Entity != null;
            // Null, empty and whitespace forenames all become the text "null", which matches the
            // placeholder GetCrewName uses.
            return isValid && !string.IsNullOrWhiteSpace(Parameter.Entity.CrewForeName) ? Parameter.Entity.CrewForeName : "null";
        }

        private string GetCrewSurName()
        {
            bool isValid = Parameter != null && Parameter.Entity != null;
            // Follows the same rule as the forename helper: any blank surname becomes the text
            // "null".
            return isValid && !string.IsNullOrWhiteSpace(Parameter.Entity.CrewSurName) ? Parameter.Entity.CrewSurName : "null";
        }

        /// <summary>
        /// Clears the current questions, then reloads them when the assignment has a HeaderId or a
        /// VesId. After a cancelled or empty load, both TemplateQuestions and
        /// _checklistQuestionsForCancel stay null.
        /// </summary>
        private async Task FetchCrewMobilisationChecklistQuestions(CancellationToken token)
        {
            // Cleanup runs before the reference is dropped, so the old collection is released
            // before a new one replaces it.
            if (TemplateQuestions != null)
            {
                TemplateQuestions.Cleanup();
                TemplateQuestions = null;
            }

            // The stored GetClone copy is cleared and nulled as well, so it never outlives the
            // questions it was taken from.
            if (_checklistQuestionsForCancel != null)
            {
                _checklistQuestionsForCancel.Clear();
                _checklistQuestionsForCancel = null;
            }

            List<CrewMobilisationChecklistQuestion> crewMobilisationChecklistQuestions = null;
            // Either identifier is enough to make the request. With both blank, no call is made
            // and the question state stays cleared.
            if (NextAssignment != null && NextAssignment.SelectedAssignment != null 
                && (!string.IsNullOrWhiteSpace(NextAssignment.SelectedAssignment.HeaderId) || !string.IsNullOrWhiteSpace(NextAssignment.SelectedAssignment.VesId)))
            {
                // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy state
                // stays balanced on success, cancellation or any other exception.
                AddIsBusy();
                try
                {
                    var qRequest = new CrewMobilisationCheckListRequest
                    {
                        HeaderId = NextAssignment.SelectedAssignment.HeaderId,
                        VesselId = NextAssignment.SelectedAssignment.VesId,
                        CrewId = NextAssignment.SelectedAssignment.CrewId,
                        SetId = NextAssignment.SelectedAssignment.SetId
                    };
                    // An OperationCanceledException is swallowed and leaves the list null. Any
                    // other exception propagates once the finally block has run.
                    crewMobilisationChecklistQuestions = await base.VMService.DataService.CrewingDataserviceAPI.GetGrewMobilisationChecklistQuestionDetails(qRequest, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // Both a null result and an empty result leave TemplateQuestions and
            // _checklistQuestionsForCancel null.
            if (crewMobilisationChecklistQuestions != null && crewMobilisationChecklistQuestions.Any())
            {
                // The GetClone result is stored separately from the view models, which are built
                // over the fetched list itself.
                _checklistQuestionsForCancel = crewMobilisationChecklistQuestions.GetClone();
                TemplateQuestions = new SpecialisedObservableCollection<CrewMobilisationChecklistQuestionViewModel>(NavigationContext,
                    crewMobilisationChecklistQuestions.Select(x => new CrewMobilisationChecklistQuestionViewModel(x, NavigationContext, false)).ToList());
            }
        }

        /// <summary>
        /// Mirrors the question fetch for templates, but it resets three view collections and the
        /// stored clone. The request here carries no SetId. Loading is signalled with
        /// IsManualCheckLoading instead of the busy counter.
        /// </summary>
        private async Task FetchCrewMobilisationChecklistTemplates(CancellationToken token)
        {
            // Each collection is cleaned up before its reference is dropped, so all three are
            // released before new ones are built.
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

            if (_checklistTemplatesForCancel != null)
            {
                _checklistTemplatesForCancel.Clear();
                _checklistTemplatesForCancel = null;
            }

            List<CrewMobilisationChecklistTemplate> crewMobilisationChecklistTemplates = null;
            if (NextAssignment != null && NextAssignment.SelectedAssignment != null
                && (!string.IsNullOrWhiteSpace(NextAssignment.SelectedAssignment.HeaderId) || !string.IsNullOrWhiteSpace(NextAssignment.SelectedAssignment.VesId)))
            {
                // The flag goes back to false in finally, so it cannot stay set after a
                // cancellation or a failed call.
                IsManualCheckLoading = true;
                try
                {
                    var qRequest = new CrewMobilisationCheckListRequest
                    {
                        HeaderId = NextAssignment.SelectedAssignment.HeaderId,
                        VesselId = NextAssignment.SelectedAssignment.VesId,
                        CrewId = NextAssignment.SelectedAssignment.CrewId
                    };
                    // An OperationCanceledException is swallowed and leaves the list null. Other
                    // exceptions propagate after the flag is reset.
                    crewMobilisationChecklistTemplates = await base.VMService.DataService.CrewingDataserviceAPI.GetCrewMobilisationChecklistTemplates(qRequest, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    IsManualCheckLoading = false;
                }
            }
            // A null or empty result leaves all three collections and the clone null.
            if (crewMobilisationChecklistTemplates != null && crewMobilisationChecklistTemplates.Any())
            {
                _checklistTemplatesForCancel = crewMobilisationChecklistTemplates.GetClone();
                CheckListTemplates = new SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel>(NavigationContext,
                    crewMobilisationChecklistTemplates.Select(x => new CrewMobilisationChecklistTemplateViewModel(x, NavigationContext, false)).ToList());
                // Order matters here. SelectedTemplates filters CheckListTemplates by IsSelected
                // at construction time, so CheckListTemplates must exist first, and
                // DisplayTemplates is then seeded from SelectedTemplates.
                SelectedTemplates = new SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel>(NavigationContext, CheckListTemplates.Where(x => x.IsSelected));
                DisplayTemplates = new SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel>(NavigationContext, SelectedTemplates);
            }
        }

        /// <summary>
        /// Every property change, whatever its sender or property name, triggers a re-evaluation of
        /// the commands.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
    }
}
