/*
 * Turns a navigation parameter into a CrewWorkingListViewModel that says which crew member to show
 * and which tab and sub-tab to open. Transform accepts a string, a dictionary or an existing view
 * model. A string is first offered to ContextDataHelper; otherwise it is parsed as JSON for a crew
 * id, and the fore and surnames are fetched through GetCrewPersonalDetailsAsync. A dictionary
 * supplies the id, names and tab choice directly. Tab choices go through SetSelectedTabNavigation,
 * which maps fixed string keys onto CrewBioDataTab and CrewBioDataSubTab values.
 */
using Newtonsoft.Json;
using Telerik.Windows.Controls.GridView;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;


namespace EvraTo.Framework.Crew.ViewModel
{
    /// <summary>
    /// Implements ITransform with a Task result so the string path can await a data-service lookup;
    /// derives from BaseViewModel for the cancellation-token helpers that
    /// GetCrewPersonalDetailsAsync calls.
    /// </summary>
    public class ParameterTransform : BaseViewModel, ITransform<Task<CrewWorkingListViewModel>>
    {
        /// <summary>
        /// Branches are tested in order and the first match returns. A null parameter fails every
        /// type test and reaches the final else, which returns null.
        /// </summary>
        public async Task<CrewWorkingListViewModel> Transform(object parameter)
        {
            // The null test is redundant with the type test, since `is string` is false for null;
            // the branch runs for any string, including an empty one.
            if (parameter != null && parameter is string)
            {
                // A fresh model built with (null, false) is handed to the helper together with the
                // string. If the helper returns anything that is not a CrewWorkingListViewModel,
                // the `as` cast gives null and the JSON path below runs instead.
                CrewWorkingListViewModel crewWorkingList = ContextDataHelper.GetAllSourceParameters(new CrewWorkingListViewModel(null, false), parameter as string) as CrewWorkingListViewModel;
                if (crewWorkingList != null)
                {
                    return crewWorkingList;
                }
                // A second, separately constructed model (one-argument constructor) is used for
                // the JSON path, so nothing the helper did to the first model carries over.
                crewWorkingList = new CrewWorkingListViewModel(null);
                // Convert.ToString on a string returns it unchanged. A blank or whitespace-only
                // string skips parsing, and the empty model is returned with no CrewId.
                if (!string.IsNullOrWhiteSpace(Convert.ToString(parameter)))
                {
                    // Malformed JSON makes Newtonsoft throw, and nothing in Transform catches it.
                    // The JSON text "null" deserializes to null, which the next check handles.
                    Dictionary<string, object> param = JsonConvert.DeserializeObject<Dictionary<string, object>>(Convert.ToString(parameter));
                    if (param != null)
                    {
                        if (param.ContainsKey("CrewId"))
                        {
                            // Values come back as objects, so Convert.ToString normalises them;
                            // for example {"CrewId":123} gives "123", and a JSON null gives an
                            // empty string, which skips the lookup below.
                            crewWorkingList.CrewId = Convert.ToString(param["CrewId"]);
                            if (!string.IsNullOrWhiteSpace(crewWorkingList.CrewId))
                            {
                                // Only this path fetches names from the data service; the
                                // dictionary path relies on names passed in by the caller.
                                var result = await GetCrewPersonalDetailsAsync(crewWorkingList.CrewId);
                                // A null result, which is what a cancelled lookup returns, leaves
                                // the names at whatever the constructor set.
                                if (result != null)
                                {
                                    // Missing names become empty strings rather than null, so the
                                    // model never carries null names from a successful lookup.
                                    crewWorkingList.CrewForeName = result.CrewForeName ?? "";
                                    crewWorkingList.CrewSurName = result.CrewSurName ?? "";
                                }
                            }
                        }
                    }
                }

                return crewWorkingList;
            }
            else if (parameter is Dictionary<string, object>)
            {
                // Unlike the string path, the dictionary path never calls ContextDataHelper or the
                // data service; every value comes from the dictionary keys.
                CrewWorkingListViewModel crewWorkingList = new CrewWorkingListViewModel(null);
                // The `is` test above guarantees this cast succeeds, so crewParameter is non-null
                // for the rest of the branch even where it is not rechecked.
                Dictionary<string, object> crewParameter = parameter as Dictionary<string, object>;
                if (crewParameter != null && crewParameter.ContainsKey("CrewId"))
                {
                    crewWorkingList.CrewId = Convert.ToString(crewParameter["CrewId"]);
                }
                if (crewParameter != null && crewParameter.ContainsKey("CrewForeName"))
                {
                    crewWorkingList.CrewForeName = Convert.ToString(crewParameter["CrewForeName"]);
                }
                // CrewLastName and CrewSurName both fill CrewSurName. Because CrewSurName is
                // applied second it wins when both keys are present:
                // {"CrewLastName":"A","CrewSurName":"B"} gives "B".
                if (crewParameter.ContainsKey("CrewLastName"))
                {
                    crewWorkingList.CrewSurName = Convert.ToString(crewParameter["CrewLastName"]);
                }
                if (crewParameter.ContainsKey("CrewSurName"))
                {
                    crewWorkingList.CrewSurName = Convert.ToString(crewParameter["CrewSurName"]);
                }
                if (crewParameter.ContainsKey("SelectPolicyAssignmentTab"))
                {
                    // Convert.ToBoolean accepts a bool or the strings "true" and "false" in any
                    // case, and turns a null value into false. Any other string throws a
                    // FormatException out of Transform.
                    bool navigateToPolicyAssignmentSubTab = Convert.ToBoolean(crewParameter["SelectPolicyAssignmentTab"]);

                    if (navigateToPolicyAssignmentSubTab == true)
                    {
                        // Only a true flag changes the tabs; false leaves both selections as
                        // constructed.
                        crewWorkingList.TabToBeSelected = CrewBioDataTab.Documents;
                        crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.PolicyAssignment;
                    }
                }

                //NavigateSelectedTab
                if (crewParameter.ContainsKey("NavigateSelectedTab") && crewParameter["NavigateSelectedTab"] != null)
                {
                    //Get Selected Tab
                    string navigateToTab = crewParameter["NavigateSelectedTab"].ToString();
                    // This runs after the policy-assignment flag, so a recognised
                    // NavigateSelectedTab value overrides that selection. Keys that set only the
                    // tab, such as "SelectMobilisationTab", leave the sub-tab from the flag in
                    // place. An unrecognised value changes nothing.
                    SetSelectedTabNavigation(crewWorkingList, navigateToTab);
                }


                return crewWorkingList;
            }
            else if (parameter is CrewWorkingListViewModel && !string.IsNullOrWhiteSpace((parameter as CrewWorkingListViewModel).NavigateSelectedTab))
            {
                // The caller's own instance is modified and returned; the tab fields are set on
                // the same object that was passed in.
                CrewWorkingListViewModel crewWorkingList = parameter as CrewWorkingListViewModel;

                //Get Selected Tab
                string navigateToTab = crewWorkingList.NavigateSelectedTab;
                // NavigateSelectedTab is only read here; it keeps its value after the tab fields
                // are set.
                SetSelectedTabNavigation(crewWorkingList, navigateToTab);

                return crewWorkingList;
            }
            else
                return parameter as CrewWorkingListViewModel;
        }

        /// <summary>
        /// Compares navigateToTab with each key exactly and case-sensitively. Every check runs, as
        /// separate ifs, and each match assigns its fields. Keys must be passed exactly as written:
        /// most start with "Select", but "CoreCertificateCheckTab" has no prefix and the last two
        /// start with "Selected". A null or unknown key leaves both fields untouched.
        /// </summary>
        private void SetSelectedTabNavigation(CrewWorkingListViewModel crewWorkingList, string navigateToTab)
        {

            //PolicyAssignment

            if (navigateToTab == "SelectPolicyAssignmentTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Documents;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.PolicyAssignment;
            }


            //Mobilisation
            if (navigateToTab == "SelectMobilisationTab")
            {
                // Sets only the tab; SubTabToBeSelected keeps any earlier value. The same holds
                // for the Logs, Performance and Service History keys.
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Mobilisation;
            }

            //Logs
            if (navigateToTab == "SelectLogsTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Logs;
            }


            //Documents
            if (navigateToTab == "SelectDocumentsTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Documents;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.Documents;
            }

            //SeagullLMS
            if (navigateToTab == "SelectSeagullLMSSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Documents;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.SeagullLMS;
            }

            //CoreCertificateCheckTab
            if (navigateToTab == "CoreCertificateCheckTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Documents;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.CoreCertificateCheck;
            }

            //SelectTrainingNeedsSubTab
            if (navigateToTab == "SelectTrainingNeedsSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Documents;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.TrainingNeeds;
            }

            //SelectDispensationTab
            if (navigateToTab == "SelectDispensationTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Documents;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.Dispensation;
            }

            //SelectAttachmentsSubTab
            if (navigateToTab == "SelectAttachmentsSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Documents;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.Attachments;
            }


            //Request
            if (navigateToTab == "SelectRequestTab")
            {
                // Request is reached under the Mobilisation tab, not under a tab of its own.
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Mobilisation;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.Request;
            }

            //Debriefing
            if (navigateToTab == "SelectDebriefingTab")
            {
                // Debriefing sits under Contracts, as do Events, Travel, AssignmentHistory,
                // TravelEvent, Service History and LeaveLedger further down.
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Contracts;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.Debriefing;
            }

            //Performance
            if (navigateToTab == "SelectPerformanceTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Performance;
            }

            //Promotion
            if (navigateToTab == "SelectPromotionTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Performance;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.Promotion;
            }

            //VmsAppraisalsSubTab
            if (navigateToTab == "SelectVmsAppraisalsSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Performance;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.VmsAppraisals;
            }

            //AppraisalsSubTab
            if (navigateToTab == "SelectAppraisalsSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Performance;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.Appraisals;
            }

            //ReviewObjectivesSubTab
            if (navigateToTab == "SelectReviewObjectivesSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Performance;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.ReviewObjectives;
            }

            //GenericAppraisalSubTab
            if (navigateToTab == "SelectGenericAppraisalSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Performance;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.GenericAppraisal;
            }

            //FormalWarningSubTab
            if (navigateToTab == "SelectFormalWarningSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Performance;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.FormalWarning;
            }

            //IncompatibilitySubTab
            if (navigateToTab == "SelectIncompatibilitySubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Performance;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.Incompatibility;
            }

            //CompatibilitySubTab
            if (navigateToTab == "SelectCompatibilitySubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Performance;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.Compatibility;
            }

            //NTBRSubTab
            if (navigateToTab == "SelectNTBRSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Performance;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.NTBR;
            }

            //Allotments
            if (navigateToTab == "SelectAllotmentsTab")
            {
                // Allotments uses the same name for both the tab and the sub-tab; PaymentCards and
                // AllotmentHistoty share this tab.
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Allotments;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.Allotments;
            }

            //SelectContractsTab
            if (navigateToTab == "SelectContractsTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Contracts;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.Contracts;
            }

            //Events
            if (navigateToTab == "SelectEventsSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Contracts;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.Events;
            }

            //Travel
            if (navigateToTab == "SelectTravelSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Contracts;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.Travel;
            }

            //AssignmentHistory
            if (navigateToTab == "SelectAssignmentHistorySubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Contracts;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.AssignmentHistory;
            }

            //TravelEvent
            if (navigateToTab == "SelectTravelEventSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Contracts;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.TravelEvent;
            }


            //Briefings
            if (navigateToTab == "SelectBriefingsTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Mobilisation;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.Briefings;
            }


            //MobilisationCheckListTabViewModel
            if (navigateToTab == "SelectMobilisationCheckListTabViewModel")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Mobilisation;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.MobilisationCheckList;
            }

            //SelectMobilisationHistoricalCheckListSubTab
            if (navigateToTab == "SelectMobilisationHistoricalCheckListSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Mobilisation;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.MobilisationHistoricalCheckList;
            }

            //SelectMobilisationTaskTab
            if (navigateToTab == "SelectMobilisationTaskTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Mobilisation;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.MobilisationTasks;
            }

            //Briefings
            if (navigateToTab == "SelectBriefingsTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Mobilisation;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.Briefings;
            }

            //Service History
            if (navigateToTab == "SelectServiceHistoryTab")
            {
                // Only the Contracts tab is chosen here; the sub-tab stays as it was.
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Contracts;
            }

            //PaymentCards
            if (navigateToTab == "SelectPaymentCardsTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Allotments;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.PaymentCards;
            }

            //AllotmentHisotySubTab
            if (navigateToTab == "SelectAllotmentHistorySubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Allotments;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.AllotmentHistoty;
            }


            //Medical History
            if (navigateToTab == "SelectMedicalHistorySubTab")
            {
                // Medical History and HazOcc Records are sub-tabs of the Assessment tab. This is
                // separate from the Assessment sub-tab, which sits under Recruitment further down.
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Assessment;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.MedicalHistory;
            }
            //HazOcc Records
            if (navigateToTab == "SelectHazoccRecordsSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Assessment;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.HazoccRecords;
            }

            //Benefits
            if (navigateToTab == "SelectBenefitsTab")
            {
                // Benefits is placed under GeneralTab, ahead of the block marked as the General
                // Tab section.
                crewWorkingList.TabToBeSelected = CrewBioDataTab.GeneralTab;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.Benefits;
            }

            //Start - General Tab

            //General
            if (navigateToTab == "SelectGeneralTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.GeneralTab;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.General;
            }

            //Address And Contacts
            if (navigateToTab == "SelectAddressAndContactsSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.GeneralTab;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.AddressAndContacts;
            }

            //Availability
            if (navigateToTab == "SelectAvailabilitySubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.GeneralTab;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.Availability;
            }

            //Next of kin
            if (navigateToTab == "SelectNextOfKinSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.GeneralTab;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.NextOfKin;
            }

            //SelectEmployeeTab
            if (navigateToTab == "SelectEmployeeTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.GeneralTab;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.Employee;
            }


            //Attributes
            if (navigateToTab == "SelectAttributesSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.GeneralTab;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.Attributes;
            }

            //Crew Personal Notes
            if (navigateToTab == "SelectCrewPersonalNotes")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.GeneralTab;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.CrewPersonalNotes;
            }

            //Personal Details
            if (navigateToTab == "SelectPersonalDetailsLocalSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.GeneralTab;
                // The key "SelectPersonalDetailsLocalSubTab" maps to the PosrtalAccess sub-tab;
                // callers must use this key to reach it.
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.PosrtalAccess;
            }

            //End - General Tab

            //Crew Contact
            if (navigateToTab == "SelectContactHistory")
            {
                // "SelectContactHistory" has no Tab or SubTab suffix, unlike most keys.
                crewWorkingList.TabToBeSelected = CrewBioDataTab.CrewContact;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.ContactHistory;
            }

            //Crew Notification
            if (navigateToTab == "SelectCrewNotificationSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.CrewContact;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.CrewNotification;
            }


            // Recruitment-tab keys: Assessment, MarlinsAndEnglish and RecruitmentTracking.
            if (navigateToTab == "SelectAssessmentSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Recruitment;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.Assessment;
            }

            if (navigateToTab == "SelectMarlinsEnglishSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Recruitment;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.MarlinsAndEnglish;
            }

            if (navigateToTab == "SelectRecruitmentTrackingSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Recruitment;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.RecruitmentTracking;
            }

            // Summary uses the same name for tab and sub-tab.
            if (navigateToTab == "SelectSummaryTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Summary;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.Summary;
            }

            // Starts with "Selected", so "SelectTrainingBookingSubTab" would not match.
            if (navigateToTab == "SelectedTrainingBookingSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.TrainingRequirements;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.TrainingBookings;
            }

            // Also starts with "Selected"; LeaveLedger is placed under the Contracts tab.
            if (navigateToTab == "SelectedLeaveLedgerSubTab")
            {
                crewWorkingList.TabToBeSelected = CrewBioDataTab.Contracts;
                crewWorkingList.SubTabToBeSelected = CrewBioDataSubTab.LeaveLedger;
            }
        }

        /// <summary>
        /// Fetches a crew member's personal details for the string path of Transform. A cancelled
        /// call returns null; any other exception from the data service propagates to Transform's
        /// caller.
        /// </summary>
        private async Task<CrewPersonalDetailsResponse> GetCrewPersonalDetailsAsync(string crewId)
        {
            // The view model's current token is released before a new one is created, so each
            // lookup starts with fresh token state held by BaseViewModel.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            try
            {
                // The data service response is returned as received; Transform checks it for null
                // before reading the names.
                CrewPersonalDetailsResponse response = await VMService.DataService.CrewingDataserviceAPI.GetCrewPersonalDetails(crewId, CreateCurrentCancelationToken());
                return response;
            }
            catch (OperationCanceledException)
            {
                //Do nothing, this happens when the call is cancelled
            }
            // Reached only after an OperationCanceledException; Transform treats null as "no
            // details" and leaves the names unset.
            return null;

        }
    }
}
