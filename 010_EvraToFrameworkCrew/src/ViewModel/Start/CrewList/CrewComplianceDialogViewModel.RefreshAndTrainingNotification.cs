/*
 * Loads the crew compliance dialog from whatever the navigation parameter holds: a saved checklist
 * snapshot (view-only), a crew list row, or a vessel summary. On the live path it loads matrix
 * lookups and global settings, picks a reliever from crew planning data when an SvlId is present,
 * loads service details, fills the crew, vessel and rank lookups and may run a search; the
 * snapshot path copies the saved documents and counts instead. Helpers fetch a crew member's
 * personal rank details, open a mail for the current user with the attachment files that exist,
 * and fetch a training notification template. The template comes from either a V2 request built
 * from the cached `_complianceDetails` or the older criteria request, depending on
 * `ComplianceApiRouter`. Every service call is wrapped in AddIsBusy/RemoveIsBusy with the removal
 * in `finally`, so cancellation still clears the busy state.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;

using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Crew.ViewModel.Lookups;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model.CrewCompliance;
using EvraTo.Framework.Crew.ViewModel.Data;
using System.Threading;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.CrewNotifications;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Crew;


namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewComplianceDialogViewModel : BaseNavigationViewModel
    {   
        /// <summary>
        /// Cancellation anywhere in the body is swallowed and skips the remaining steps.
        /// `_isInitialLoad` is set after the `finally`, so it becomes true when the refresh
        /// completes or is cancelled, but not when any other exception escapes.
        /// </summary>
        public async Task RefreshInternalAsync(object parameter, CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                // The routing result is stored before anything else and
                // `ShowCoreCertificateCheckView` is re-announced. That property later decides
                // whether personal rank details are fetched.
                _isNewCompliance = await EvraTo.Framework.Common.Helpers.ComplianceApiRouter.UseNewApiAsync(token);
                RaisePropertyChanged(() => ShowCoreCertificateCheckView);

                // Only the live (non-snapshot) path assigns `_serviceId` again, so in view-only
                // mode it stays null after a refresh.
                _serviceId = null; // Reset serviceId state at start for every refesh - to avoid stale data leaks

                //In view only mode the parameter in View-only mode is of type CrewComplianceSnapshotDetails - this has the saved checklist snapshot>
                CrewComplianceSnapshotDetails mobChecklistSnapshot = parameter as CrewComplianceSnapshotDetails;

                // View-only mode is true exactly when the parameter is a snapshot. The title is
                // only overwritten in that case; a later non-snapshot refresh does not restore it
                // here.
                IsViewOnlyMode = mobChecklistSnapshot != null;
                if (IsViewOnlyMode)
                {
                    Title = "Check Compliance - View Only";
                }
                RaisePropertyChanged(() => this.ShowAddThirtyDaysCheckBox);

                // A new working copy is built on every refresh, so it is never null. Its fields
                // keep their constructor values unless the parameter turns out to be a
                // `CrewListDetailViewModel`.
                CrewListDetailViewModel CLDVM = new CrewListDetailViewModel(this.NavigationContext, false);

                //the snapshot carries the crew details
                if (mobChecklistSnapshot != null)
                {
                    // Replacing the parameter with the snapshot's crew details lets the same copy
                    // step below fill CLDVM in both modes.
                    parameter = mobChecklistSnapshot.CrewDetails;
                }

                // The exact type comparison means only a `CrewListDetailViewModel` itself, not a
                // derived type, has its crew, reliever, rank, vessel and date fields copied.
                if (parameter != null && parameter.GetType() == typeof(CrewListDetailViewModel))
                {
                    var refreshParamter = parameter as CrewListDetailViewModel;
                    CLDVM.DocumentId = refreshParamter.DocumentId;
                    CLDVM.CrewSignOn = refreshParamter.CrewSignOn;
                    CLDVM.CrewDueRelief = refreshParamter.CrewDueRelief;
                    CLDVM.IsUserTPA = refreshParamter.IsUserTPA;
                    CLDVM.SvlId = refreshParamter.SvlId;
                    CLDVM.RelieverServiceId = refreshParamter.RelieverServiceId;
                    CLDVM.RelieverId = refreshParamter.RelieverId;
                    CLDVM.RelieverFullName = refreshParamter.RelieverFullName;
                    CLDVM.RelieverFirstName = refreshParamter.RelieverFirstName;
                    CLDVM.RelieverLastName = refreshParamter.RelieverLastName;
                    CLDVM.RelieverMiddleName = refreshParamter.RelieverMiddleName;
                    CLDVM.IsCrewRelieverLockVisible = refreshParamter.IsCrewRelieverLockVisible;
                    CLDVM.RankId = refreshParamter.RankId;
                    CLDVM.Rank = refreshParamter.Rank;
                    CLDVM.VesselId = refreshParamter.VesselId;
                    CLDVM.VesselName = refreshParamter.VesselName;
                    CLDVM.CrewServiceId = refreshParamter.CrewServiceId;
                    CLDVM.CrewId = refreshParamter.CrewId;
                    CLDVM.CrewFullName = refreshParamter.CrewFullName;
                    CLDVM.CrewFirstName = refreshParamter.CrewFirstName;
                    CLDVM.CrewLastName = refreshParamter.CrewLastName;
                }



                // Personal details are fetched only when the core certificate view is shown and a
                // crew id exists. The result is null if that call was cancelled, which the rank
                // lookup step checks for.
                if (ShowCoreCertificateCheckView && !(string.IsNullOrWhiteSpace(CLDVM.CrewId)))
                    _crwPersonalDetails = await FetchCrewPersonalRankDetails(CLDVM.CrewId, token);

                // Deferred as a lambda so that on the live path it runs after reliever resolution
                // and sees the reliever fields written to CLDVM there. The snapshot path calls it
                // directly.
                Func<Task> updateLookupsAsync = async () =>
                    {
                        if(CrewLookup != null)
                            {
                                // Each repeated condition is true when the reliever lock is not
                                // visible and a `RelieverServiceId` exists; then the reliever's
                                // id, names and service id are used, otherwise the crew member's.
                                // Example: lock hidden and `RelieverServiceId` "S2" selects
                                // `RelieverId`. Lock visible, or a blank `RelieverServiceId`,
                                // selects `CrewId`.
                                CrewLookup.SelectedItem = new BaseScrollItem<CrewSearchResultViewModel>()
                                {
                                    Entity = new CrewSearchResultViewModel(this.NavigationContext, false)
                                    {
                                        Entity = new DataServices.Shared.Contracts.Crew.CrewSearchResult()
                                        {
                                            CrewId = (!(!CLDVM.IsCrewRelieverLockVisible && 
                                                !string.IsNullOrWhiteSpace(CLDVM.RelieverServiceId)) 
                                                ? CLDVM.CrewId : CLDVM.RelieverId)
                                        },

                                        FullName = (!(!CLDVM.IsCrewRelieverLockVisible && 
                                            !string.IsNullOrWhiteSpace(CLDVM.RelieverServiceId)) 
                                            ? CLDVM.CrewFullName : CLDVM.RelieverFullName),
                                        
                                        ServiceId = (!(!CLDVM.IsCrewRelieverLockVisible && 
                                            !string.IsNullOrWhiteSpace(CLDVM.RelieverServiceId)) 
                                            ? CLDVM.CrewServiceId : CLDVM.RelieverServiceId),

                                        FirstName = (!(!CLDVM.IsCrewRelieverLockVisible && 
                                            !string.IsNullOrWhiteSpace(CLDVM.RelieverServiceId)) 
                                            ? CLDVM.CrewFirstName : CLDVM.RelieverFirstName),

                                        LastName = (!(!CLDVM.IsCrewRelieverLockVisible && 
                                            !string.IsNullOrWhiteSpace(CLDVM.RelieverServiceId)) 
                                            ? CLDVM.CrewLastName : CLDVM.RelieverLastName)
                                    }
                                };
                                // The crew change handler is awaited with the item just assigned,
                                // and only then is the vessel selected. Crew, vessel and ranks are
                                // therefore applied in that fixed order.
                                await SelectedCrewChangedAsync(CrewLookup.SelectedItem, token);
                            }

                            if (UserVesselLookup != null)
                            {
                                UserVesselLookup.SelectedItem = new BaseScrollItem<VesselDetails>()
                                {
                                    Entity = new VesselDetails() { VesselId = CLDVM.VesselId, VesselName = CLDVM.VesselName }
                                };
                                await SelectedVesselChangedAsync(UserVesselLookup.SelectedItem, token);
                            }

                            if (RankLookup != null)
                            {
                                // Unlike crew and vessel, both rank selections are assigned
                                // without awaiting a change handler.
                                RankLookup.SelectedItem = new BaseScrollItem<DataServices.Shared.Contracts.Crew.SearchCrewRankResponse>()
                                {
                                    Entity = new DataServices.Shared.Contracts.Crew.SearchCrewRankResponse() { RankId = CLDVM.RankId, RankDescription = CLDVM.Rank }
                                };
                            }

                            // The core certificate rank comes from the fetched personal details,
                            // not from CLDVM. It is skipped when the fetch returned nothing or
                            // carried no rank.
                            if(CoreCertificateCheckRankLookup != null && _crwPersonalDetails != null && _crwPersonalDetails.CrewRank != null)
                            {
                                CoreCertificateCheckRankLookup.SelectedItem = new BaseScrollItem<DataServices.Shared.Contracts.Crew.SearchCrewRankResponse>()
                                {
                                    Entity = new DataServices.Shared.Contracts.Crew.SearchCrewRankResponse() { RankId = _crwPersonalDetails.CrewRank.RnkId, RankDescription = _crwPersonalDetails.CrewRank.RnkDescription }
                                };
                            }
                    };

                // CLDVM is always non-null here, so `DocumentId` and `IsUserTPA` are copied in
                // both modes.
                if(CLDVM != null)
                {
                    DocumentId = CLDVM.DocumentId;
                    IsUserTPA = CLDVM.IsUserTPA;
                }
                

                if (mobChecklistSnapshot == null)
                {
                    // Null whenever the parameter was a snapshot or a crew row. Only a
                    // `VesselSummary` parameter takes the second branch below.
                    VesselSummary VesselSummaryValue = parameter as VesselSummary;

                    // Matrix lookup details and global settings are loaded concurrently, and both
                    // finish before dates, reliever or services are processed.
                    await Task.WhenAll(
                        SetCrewComplianceMatrixLookupDetailsAsync(token),
                        FetchGlobalSettingsAsync(token)
                        );

                    if (VesselSummaryValue == null)
                    {
                        // The dates are corrected through `ref` parameters. They reach the dialog
                        // properties only when a vessel id is present.
                        DateTime? signOn = CLDVM.CrewSignOn, signOff = CLDVM.CrewDueRelief;
                        CorrectSignOnAndSignOffDates(ref signOn, ref signOff);

                        if (!string.IsNullOrWhiteSpace(CLDVM.VesselId))
                        {
                            CrewSignOn = signOn;
                            CrewSignOff = signOff;
                        }

                        // With an SvlId, planning entries are requested with minimum-dated records
                        // and TBA slots. If this call is cancelled, the list stays null and the
                        // refresh continues without reliever changes.
                        if (string.IsNullOrWhiteSpace(CLDVM.SvlId) == false)
                        {
                            List<CrewPlanningPreview> multipleReleiverIds = null;
                            try
                            {
                                multipleReleiverIds = await VMService.DataService.CrewingDataserviceAPI.GetCrewPlanningShortDetails(new GetCrewPlanningShortDetailsRequest
                                                                                                                                    {
                                                                                                                                        SvlId = CLDVM.SvlId,
                                                                                                                                        FetchMinimumDatedRecordsOnly = true,
                                                                                                                                        FetchTBASlots = true
                                                                                                                                    }, token);
                            }
                            catch (OperationCanceledException) { }

                            if (multipleReleiverIds != null)
                            {
                                // An Approved entry wins. Otherwise the non-cancelled entry with
                                // the latest StartDate is taken. Example: Pending starting on day
                                // 1, Pending starting on day 10 and Cancelled starting on day 20
                                // yield the day-10 entry. An empty list, or one with only
                                // cancelled entries, yields null.
                                var approvedCrew = multipleReleiverIds.FirstOrDefault(x => x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Approved));
                                var releiver = approvedCrew != null ? approvedCrew : multipleReleiverIds.Where(x => x.PlanningStatusId != EnumsHelper.GetKeyValue(CrewPlanningStatus.Cancelled)).OrderByDescending(x=>x.StartDate).FirstOrDefault();
                                if (releiver != null)
                                {
                                    CLDVM.RelieverServiceId = releiver.ServiceId;
                                    CLDVM.RelieverId = releiver.CrewId;
                                    // The full name is built as "Last, First Middle"; with last
                                    // "B", first "A" and an empty middle it is "B, A " with a
                                    // trailing space.
                                    CLDVM.RelieverFullName = releiver.CrewLastName + ", " + releiver.CrewFirstName + " " + releiver.CrewMiddleName;
                                    CLDVM.RelieverFirstName = releiver.CrewFirstName;
                                    CLDVM.RelieverLastName = releiver.CrewLastName;
                                    CLDVM.RelieverMiddleName = releiver.CrewMiddleName;
                                    // `DateTime.MinValue` counts as no date and becomes null.
                                    // These assignments update CLDVM and the dialog dates together
                                    // and bypass the earlier date correction.
                                    CLDVM.CrewSignOn = CrewSignOn = releiver.StartDate == DateTime.MinValue ? (DateTime?)null : releiver.StartDate;
                                    CLDVM.CrewDueRelief = CrewSignOff = releiver.ContractEndDate == DateTime.MinValue ? (DateTime?)null : releiver.ContractEndDate;
                                }
                                else
                                {
                                    // Clearing the reliever service id makes the service lookup,
                                    // `_serviceId` and the crew lookup fall back to the crew
                                    // member's own data.
                                    CLDVM.RelieverServiceId = null;
                                }
                            }
                        }

                        // Service details load only when there is a vessel and some service id.
                        // The reliever's service id is preferred over the crew's.
                        if (!string.IsNullOrWhiteSpace(CLDVM.VesselId) && (!string.IsNullOrWhiteSpace(CLDVM.RelieverServiceId) ||
                                                                           !string.IsNullOrWhiteSpace(CLDVM.CrewServiceId)))
                        {
                            var waitBool = await SetServiceDetailsBySetId(string.IsNullOrWhiteSpace(CLDVM.RelieverServiceId) ? CLDVM.CrewServiceId : CLDVM.RelieverServiceId, token);
                        }

                        // Runs after reliever resolution and service loading, so the lookups show
                        // the person chosen above.
                        await updateLookupsAsync();
                    }
                    else if (VesselSummaryValue != null)
                    {
                        // For a vessel summary both dates are set to the current time and only the
                        // vessel lookup is filled. `updateLookupsAsync` is not called, so the crew
                        // and rank lookups are left as they were.
                        CrewSignOn = (DateTime?)DateTime.Now;
                        CrewSignOff = (DateTime?)DateTime.Now;

                        if (UserVesselLookup != null)
                        {
                            UserVesselLookup.SelectedItem = new BaseScrollItem<VesselDetails>()
                            {
                                Entity = new VesselDetails() { VesselId = VesselSummaryValue.VesselId, VesselName = VesselSummaryValue.VesselName }
                            };
                        }
                    }

                    // Same preference as the service lookup: the reliever's service id if
                    // non-blank, otherwise the crew's.
                    _serviceId = (CLDVM != null ? (string.IsNullOrWhiteSpace(CLDVM.RelieverServiceId) ? CLDVM.CrewServiceId : CLDVM.RelieverServiceId) : null);
                    IncludeOnlyActiveCrew = true;
                    
                    // Excluded ranks are loaded before the optional search below.
                    if (!string.IsNullOrWhiteSpace(VesId))//if vesid is passed it will be updated here
                    {
                        await this.GetExcludedRankIdsByVesId(VesId, token);
                    }
                    
                    if(IsSearchEnable)
                    {
                        await SearchAsync(token);
                    }

                }
                else
                {
                    // Saved documents are appended to `CrewComplianceDetails` and the saved
                    // status, colour and counts are copied as they stand. No compliance
                    // recomputation or matrix loading happens on this path.
                    CrewComplianceDetails.AddRange(mobChecklistSnapshot.ComplainceDocList);
                    CrewCompliantStatus = mobChecklistSnapshot.CrewCompliantStatus;
                    CrewCompliantStatusColor = mobChecklistSnapshot.CrewCompliantStatusColor;
                    MandatoryCompliantDocsCount = mobChecklistSnapshot.MandatoryCompliantDocsCount;
                    MandatoryNonCompliantDocsCount = mobChecklistSnapshot.MandatoryNonCompliantDocsCount;
                    MandatoryWarningCompliantDocsCount = mobChecklistSnapshot.MandatoryWarningCompliantDocsCount;
                    NonMandatoryCompliantDocsCount = mobChecklistSnapshot.NonMandatoryCompliantDocsCount;
                    NonMandatoryNonCompliantDocsCount = mobChecklistSnapshot.NonMandatoryNonCompliantDocsCount;
                    NonMandatoryWarningCompliantDocsCount = mobChecklistSnapshot.NonMandatoryWarningCompliantDocsCount;
                    CrewSignOn = mobChecklistSnapshot.CrewSignOn;
                    CrewSignOff = mobChecklistSnapshot.CrewSignOff;

                    await updateLookupsAsync();
                }

                // Runs last on both paths and is skipped if an earlier step was cancelled, since
                // cancellation jumps straight to the catch.
                await FetchCurrentUserAsync(token);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            _isInitialLoad = true;

        }
        /// <summary>
        /// Returns null when the call is cancelled. Any other exception propagates after the busy
        /// counter is released.
        /// </summary>
        public async Task<CrewPersonalDetailsEntityResponse> FetchCrewPersonalRankDetails(string crewId, CancellationToken token)
        {
            CrewPersonalDetailsEntityResponse response = null;
            this.AddIsBusy();

            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetCrewPersonalDetailById(token, crewId);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            return response;
        }

        /// <summary>
        /// Does nothing without a current user email. An HTML body is refused with a warning unless
        /// the helper reports Classic Outlook installed. The mail is opened with the user's email
        /// as the first argument, two empty strings, the body and its HTML flag.
        /// </summary>
        private void OpenOutlookWithAttachment(List<string> documentsList, string emailBody, bool isBodyHtml)
        {
            if (this._user != null && !string.IsNullOrWhiteSpace(this._user.Email))
            {
                if (isBodyHtml && Data.Helper.OutlookMailHelper.IsClassicOutlookInstalled() == false)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Email sending failed because the new Outlook does not support email body content. Please switch to Classic Outlook.");
                    return;
                }

                // A fixed `EML_Files` folder under the temp path is created if it does not exist
                // yet.
                var pathname = Path.Combine(Path.GetTempPath(), "EML_Files");
                if (!Directory.Exists(pathname)) Directory.CreateDirectory(pathname);

                if (!string.IsNullOrWhiteSpace(pathname))
                {
                    var attachmentList = new List<string>();
                    if (documentsList != null)
                    {
                        // Only non-blank paths to files that currently exist are attached. Missing
                        // files are dropped without any message, and a null list gives a mail with
                        // no attachments.
                        foreach (var attachment in documentsList)
                        {
                            if (!string.IsNullOrWhiteSpace(attachment))
                            {
                                if (File.Exists(attachment))
                                {
                                    attachmentList.Add(attachment);
                                }
                            }
                        }
                    }
                    Data.Helper.OutlookMailHelper.OpenMail(this._user.Email, string.Empty, string.Empty, emailBody, isBodyHtml, attachmentList);
                }
                else
                {
                    string EMLFilespath = Path.Combine(Path.GetTempPath(), "EML_Files");
                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, String.Format("An error occurred while accessing the '{0}' folder on you machine. Kindly contact system administrator", EMLFilespath));
                }
            }
        }

        

        /// <summary>
        /// Stores the result in `_trainingNotificationTemplate`; when the call is cancelled the
        /// previous template stays in place.
        /// </summary>
        private async Task GetCrewTrainingNotificationTemplateById(string pcn, CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                _trainingNotificationTemplate = await this.VMService.DataService.CrewNotificationService.GetCrewTrainingNotificationTemplateById(pcn, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Takes its token from the current cancellation token rather than a parameter, and asks
        /// the router again at call time. On the new API path it relies on `_complianceDetails`
        /// having been filled beforehand, and every early return leaves
        /// `_trainingNotificationTemplate` unchanged.
        /// </summary>
        private async Task GetCrewTrainingNotificationTemplateByCriteria(string vesId, string pcn, string rnkId, DateTime? crwSignOn, DateTime? crwSignOff)
        {
            CancellationToken token = this.GetCurrentCancellationToken();
            TrainingNotificationTemplateRequest request = null;
            TrainingNotificationTemplateV2Request v2Request = null;

             bool useNewApi = await EvraTo.Framework.Common.Helpers.ComplianceApiRouter.UseNewApiAsync(token);

            if (useNewApi)
            {
                // A missing or unsuccessful compliance result stops here with an error naming the
                // pcn and vessel.
                if( _complianceDetails == null || !_complianceDetails.Success)
                {

                    string errMsg = _complianceDetails == null ? $"Seafarer {pcn}, Compliance Outcome is null, check compliance matrix for vessel {vesId}" : $"Seafarer {pcn} on Vessel {vesId}, Crew Compliance request not successful msg is {_complianceDetails.Message}";
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, errMsg);
                    return;
                }

                // A zero `TotalOutcomesFound` stops here with an error before any outcome is
                // inspected.
                if(_complianceDetails.TotalOutcomesFound == 0)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, $"Seafarer {pcn}, no Compliance Outcome's returned for the criteria provided");
                    return;
                }

                // An outcome counts as non-compliant when either its sign-on or its sign-off
                // status is the exact string "NonCompliant". Example: sign-on "Compliant" with
                // sign-off "NonCompliant" is included. Null outcomes give an empty list and
                // therefore the compliant message below.
                List<ComplianceOutcome> crwNonComplianceOutcomes = _complianceDetails.Outcomes != null
                    ? _complianceDetails.Outcomes.Where(x => x.OutcomeStatus != null && (x.OutcomeStatus.SignOnStatus == "NonCompliant" || x.OutcomeStatus.SignOffStatus == "NonCompliant")).ToList()
                    : new List<ComplianceOutcome>();

                if(crwNonComplianceOutcomes.Count == 0)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, $"Seafarer {pcn} is compliant for the criteria provided");
                    return;
                }
                     // The dates are formatted day-month-year with dashes, so day 5 of month 3
                     // becomes "05-03-" plus the year. The request carries every outcome, not only
                     // the non-compliant ones. Its `TotalOutcomesFound` is recomputed from the
                     // outcome list instead of copied.
                     v2Request = new TrainingNotificationTemplateV2Request
                    {
                        VesselId = vesId,
                        Pcn = pcn,
                        RnkId = rnkId,
                        ServiceStartDate = (crwSignOn.HasValue && crwSignOn.HasValue) ? crwSignOn.Value.ToString("dd-MM-yyyy") : null,
                        ServiceEndDate = (crwSignOff.HasValue && crwSignOff.HasValue) ? crwSignOff.Value.ToString("dd-MM-yyyy") : null,
                        ComplianceDetails = new ComplianceDetails
                        {
                            Success = _complianceDetails.Success,
                            TotalOutcomesFound = _complianceDetails.Outcomes != null ? _complianceDetails.Outcomes.Count : 0,
                            Outcomes = _complianceDetails.Outcomes
                        }
                    };

                    // Fetch GracePeriodDetails from domain using distinct MatrixComplianceIds from Outcomes
                    if (_complianceDetails.Outcomes != null && _complianceDetails.Outcomes.Any(x => x.AppliedMatrix != null))
                    {
                        // Collects distinct non-blank matrix compliance ids; outcomes with ids A,
                        // A, blank and B give [A, B]. Grace period details are requested only when
                        // at least one id remains.
                        var matrixComplianceIds = _complianceDetails.Outcomes
                        .Where(x => x.AppliedMatrix != null && !string.IsNullOrWhiteSpace(x.AppliedMatrix.MatrixComplianceId))
                        .Select(x => x.AppliedMatrix.MatrixComplianceId)
                        .Distinct()
                        .ToList();

                        if (matrixComplianceIds.Any())
                        {  
                            v2Request.GracePeriodDetails = await GetRuleGracePeriodDetailsAsync(matrixComplianceIds, token);
                        }
                    }
            }
            else 
            {
                // The older request carries only vessel, pcn, rank and the two formatted dates,
                // with no compliance details.
                request = new TrainingNotificationTemplateRequest
                {
                    VesselId = vesId,
                    Pcn = pcn,
                    RnkId = rnkId,
                    ServiceStartDate = (crwSignOn.HasValue && crwSignOn.HasValue) ? crwSignOn.Value.ToString("dd-MM-yyyy") : null,
                    ServiceEndDate = (crwSignOff.HasValue && crwSignOff.HasValue) ? crwSignOff.Value.ToString("dd-MM-yyyy") : null
                };
            }
            // Busy state is raised only around the template call, so the earlier alerts and the
            // grace period lookup run without it.
            this.AddIsBusy();
            try
            {
                // The flag read at the start picks which request was built, so the matching one is
                // non-null here. Cancellation keeps the previous template.
                _trainingNotificationTemplate = useNewApi ? await this.VMService.DataService.CrewNotificationService.GetCrewTrainingNotificationTemplateByCriteriaV2(v2Request, token)
                                                           : await this.VMService.DataService.CrewNotificationService.GetCrewTrainingNotificationTemplateByCriteria(request, token);

               
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
        }     
    }
}
