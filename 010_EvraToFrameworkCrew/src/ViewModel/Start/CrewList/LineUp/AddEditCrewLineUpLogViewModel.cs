/*
 * Drives a dialog that generates a templated document for crew selected from a lineup and tracks
 * each crew member's generation status. Refresh loads the lineup's onsigner rows once and
 * preselects the crew ids it is given. It also loads the active templates, the default
 * notification category and the lineup summary at the same time. GenerateLOG fills
 * GenerateLogRequest from the chosen template and the selection, then either opens a preview or
 * submits the request and publishes one queue request per returned request id. Results arrive
 * through the notification service event or through CallRefresh polling, and both write status,
 * icon, colour and message onto the matching rows. The _success flag gates the generate command
 * across these paths.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    /// <summary>
    /// Holds one generation run at a time: the request list in _logIds, the pending count and the
    /// _success gate all describe the latest submitted run.
    /// </summary>
    public class AddEditCrewLineUpLogViewModel : BaseNavigationViewModel
    {
        #region Variables

        /// <summary>
        /// Request entries returned by the last submission. Each RequestId is matched against
        /// incoming queue ResponseIds, and each SetId against a row's CrewServiceId. It is reset to
        /// null at the start of every submission so that results from an earlier run are no longer
        /// matched.
        /// </summary>
        private List<GenerateFormTemplateResponse> _logIds;

        /// <summary>
        /// True only when the last submission produced exactly one request, so a finished file is
        /// opened automatically for a single crew member but not for a batch.
        /// </summary>
        private bool _openDownloadedFile;

        /// <summary>
        /// Set once requests are queued. Cleared when a run ends with no failure, or when
        /// CallRefresh finds every selected row with a status. While it is true, Close asks for
        /// confirmation. It stays true after a run that ended with a failure.
        /// </summary>
        private bool _isFileGenerationUnderProcess;
        #region Parameter

        /// <summary>
        /// Assigned in Refresh from the navigation parameter; null when the parameter is of another
        /// type. Alerts fall back to the word "File" when it or its Title is missing.
        /// </summary>
        private LineupGenerateDocumentParameter _parameter = null;


        #endregion Parameter
        /// <summary>
        /// Every onsigner row fetched for the lineup, wrapped as view models. Filled once, when
        /// LineupCrewRecords is first created.
        /// </summary>
        private List<OnsignerDetailsForLetterTemplateResponseViewModel> _lineupRecords;

        /// <summary>
        /// Crew service ids of every row selected at the last generate click, including rows later
        /// left out for a missing email. All of them are marked Failure if the service returns an
        /// error message.
        /// </summary>
        private List<string> _selectedCrews;
        /// <summary>
        /// Number of outstanding results for the current run. It starts at the number of returned
        /// requests and drops by one for each row matched by a queue response. The completion alert
        /// waits for it to reach zero.
        /// </summary>
        private int _crewsToProcessCount;

        #endregion Variables

        #region Properties

        private GenerateFormTemplateRequestViewModel _generateLogRequest;

        /// <summary>
        /// Request being built for generation. It is created in Initialise, so Refresh and
        /// GenerateLOG rely on Initialise having run.
        /// </summary>
        public GenerateFormTemplateRequestViewModel GenerateLogRequest
        {
            get { return _generateLogRequest; }
            set { Set(() => GenerateLogRequest, ref _generateLogRequest, value); }
        }

        private SpecialisedObservableCollection<OnsignerDetailsForLetterTemplateResponseViewModel> _lineupCrewRecords;

        /// <summary>
        /// Rows shown in the dialog. Its SelectedItems decide which crew are generated, enable the
        /// command and are checked for completion.
        /// </summary>
        public SpecialisedObservableCollection<OnsignerDetailsForLetterTemplateResponseViewModel> LineupCrewRecords
        {
            get
            {
                return _lineupCrewRecords;
            }
            set
            {
                Set(() => LineupCrewRecords, ref _lineupCrewRecords, value);
            }
        }
        private List<CrewFormTemplateSummary> _documentTemplateDetailsList;

        /// <summary>
        /// Active templates for the vessel, replaced by FetchTemplateDetailsAsync; it starts as an
        /// empty list from Initialise.
        /// </summary>
        public List<CrewFormTemplateSummary> DocumentTemplateDetailsList
        {
            get { return _documentTemplateDetailsList; }
            set
            {
                Set(() => DocumentTemplateDetailsList, ref _documentTemplateDetailsList, value);
            }
        }
        /// <summary>
        /// Gate for the generate command: true means a new run may start. It is cleared by
        /// GenerateLOGFromWCFAsync and restored by the completion, error and refresh paths.
        /// </summary>
        private bool _success = true;

        private CrewFormTemplateSummary _selectedDocumentTemplateDetails;

        /// <summary>
        /// Template the user picked. A property validation rejects null, and its CftId and FileName
        /// are copied into the request on a valid click.
        /// </summary>
        public CrewFormTemplateSummary SelectedDocumentTemplateDetails
        {
            get
            {
                return _selectedDocumentTemplateDetails;
            }
            set
            {
                Set(() => SelectedDocumentTemplateDetails, ref _selectedDocumentTemplateDetails, value);
            }
        }

        private LineupSummaryDetails _lineupSummaryDetails;

        public LineupSummaryDetails LineupSummaryDetails
        {
            get { return _lineupSummaryDetails; }
            set { Set(() => LineupSummaryDetails, ref _lineupSummaryDetails, value); }
        }

        private RelayCommand _refreshCommand;

        public RelayCommand RefreshCommand
        {
            // Created lazily; runs CallRefresh, which polls the server for the status of the
            // current run's requests.
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(CallRefresh)); }
        }

        /// <summary>
        /// Default notification category; its Identifier becomes the request's NotificationTypeId
        /// when present.
        /// </summary>
        private Lookup _notificationCategory = null;

        private RelayCommand _generateLogCommand;

        public RelayCommand GenerateLogCommand
        {
            // Created lazily, so RaiseCommandChanges only refreshes it once something has read
            // this property.
            get { return _generateLogCommand ?? (_generateLogCommand = new RelayCommand(GenerateLOG, CanGenerateLOG)); }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// The base is given empty title, description and icon; Refresh later sets Title from the
        /// parameter.
        /// </summary>
        public AddEditCrewLineUpLogViewModel()
            : base("", "", new ResourceIcon(""))
        {
            // Subscribes for the lifetime of the view model; Cleanup removes the same handler so
            // the service no longer calls into a disposed instance.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += RefreshAfterQueuingProcessCompleted;
        }

        /// <summary>
        /// Applies one queue result to the rows of the crew it belongs to, opens the file for a
        /// single-request run, and finishes the run once nothing is pending.
        /// </summary>
        private void RefreshAfterQueuingProcessCompleted(object sender, CustomQueueResponse response)
        {
            // Ignores responses that belong to no request of the current run, or that arrive when
            // the pending count is already zero.
            if (response != null && _logIds != null && _logIds.Any(req => req.RequestId == response.ResponseId) && LineupCrewRecords != null && _crewsToProcessCount > 0)
            {
                // Translates the response id into the crew service id the request was made for.
                string refreshedServiceId = _logIds.Where(req => req.RequestId == response.ResponseId).FirstOrDefault().SetId;
                if (LineupCrewRecords.Any(lc => lc.CrewServiceId == refreshedServiceId))
                {
                    // Looks only at the first matching row: a row with no status yet takes the
                    // result's icon and message outright. A row that already carries a status,
                    // such as a Warning from the email or digitisation checks, is merged with the
                    // result instead.
                    bool isIconEmpty = LineupCrewRecords.Where(lc => lc.CrewServiceId == refreshedServiceId).Select(x => x.ProcessStatus).FirstOrDefault() == null;
                    GeneratedFileProcessStatus? processOldStatus = null;
                    foreach (OnsignerDetailsForLetterTemplateResponseViewModel l in LineupCrewRecords.Where(lc => lc.CrewServiceId == refreshedServiceId).ToList())
                    {
                        // Decrements once per matching row, not once per response, so two rows
                        // sharing a service id would consume two pending results.
                        _crewsToProcessCount = _crewsToProcessCount - 1;
                        processOldStatus = l.ProcessStatus;
                        // Icon and colour change only for a fresh row or a failure. On success, a
                        // row that already had a Warning keeps its gold exclamation icon, even
                        // though its status still becomes Success below.
                        if (isIconEmpty || !response.IsSuccess)
                        {
                            if (response.IsSuccess)
                            {
                                l.ProcessStatus = GeneratedFileProcessStatus.Success;
                                l.ProcessStatusIcon = "CheckGeometry";
                                l.ProcessStatusColorCode = KPI.Green;
                            }
                            else
                            {
                                l.ProcessStatus = GeneratedFileProcessStatus.Failure;
                                l.ProcessStatusIcon = "CloseGeometry";
                                l.ProcessStatusColorCode = KPI.Red;
                            }
                        }
                        if (response.IsSuccess)
                        {
                            l.ProcessStatus = GeneratedFileProcessStatus.Success;
                        }
                        // Message rule, for example: a row with Warning "Mobile notification not
                        // sent..." that gets a success has its status changed, so the text becomes
                        // that warning, a comma, then the response content. A row whose status did
                        // not change keeps its message.
                        if (isIconEmpty || string.IsNullOrWhiteSpace(l.ProcessStatusMessage))
                        {
                            l.ProcessStatusMessage = response.MessageContent;
                        }
                        else if (l.ProcessStatus != processOldStatus)
                        {
                            l.ProcessStatusMessage = l.ProcessStatusMessage + ", " + response.MessageContent;
                        }
                    }
                }
                if (!string.IsNullOrWhiteSpace(response.FilePath))
                {
                    // Opens the file with the shell only when the run had a single request and the
                    // path exists on this machine.
                    if (_openDownloadedFile)
                    {
                        if (!string.IsNullOrWhiteSpace(response.FilePath) && File.Exists(response.FilePath))
                        {
                            Process.Start(response.FilePath);
                        }
                    }
                }
            }
            // This runs for every event, including ones that matched no request. It fires only
            // while a run is outstanding, when every selected row has a status and no queued
            // result is still outstanding.
            // _success is reset so the generate command becomes available again.
            if (!_success && LineupCrewRecords != null && LineupCrewRecords.SelectedItems.ToList().TrueForAll(lc => lc.ProcessStatus != null) && _crewsToProcessCount == 0)
            {
                // Any Failure among the selected rows gives the warning alert. In that case
                // _isFileGenerationUnderProcess is left set.
                if (LineupCrewRecords.SelectedItems.ToList().Any(lc => lc.ProcessStatus == GeneratedFileProcessStatus.Failure))
                {
                    ShowWarningAlertOnUI();
                }
                else
                {
                    _isFileGenerationUnderProcess = false;
                    VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("{0} generated successfully. Please check Process Status for more details.", _parameter != null && !string.IsNullOrWhiteSpace(_parameter.Title) ? _parameter.Title : "File"));
                }
                _success = true;
                RaiseCommandChanges();
            }
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// The following fetches share one pattern: the busy counter is raised and always lowered
        /// in finally. Cancellation is swallowed, leaving the target field unchanged, and other
        /// exceptions propagate.
        /// </summary>
        private async Task FetchNotificationCategoryAsync(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _notificationCategory = await VMService.DataService.CrewNotificationService.GetDefaultNotificationCategories(token);
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        private async Task FetchLineupSummaryDetails(string lineupId, System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                LineupSummaryDetails = await VMService.DataService.SSCrewingAPI.GetLineUpSummaryDetails(lineupId, token);
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Registers the only property rule: the template must be chosen; Validate in GenerateLOG
        /// uses it.
        /// </summary>
        private void CreateValidation()
        {
            AddPropertyValidation(() => SelectedDocumentTemplateDetails, () =>
            {
                if (SelectedDocumentTemplateDetails == null)
                {
                    return "Template cannot be blank";
                }
                return null;
            });
        }

        /// <summary>
        /// Loads active templates with extra detail for the vessel. When the parameter carries an
        /// FttId, the search is restricted to that single type id; otherwise TypeIds is sent as
        /// null.
        /// </summary>
        private async Task FetchTemplateDetailsAsync(string vesselId, System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                List<string> typeIds = null;
                if (_parameter != null &&!string.IsNullOrWhiteSpace(_parameter.FttId))
                    typeIds = new List<string>() { _parameter.FttId };
                DocumentTemplateDetailsList = await VMService.DataService.SSCrewingAPI.SearchCrewFormTemplates(new CrewFormTemplatesSearchRequest()
                {
                    VesselId = vesselId,
                    FetchAdditionalDetail = true,
                    IsActive = true,
                    TypeIds = typeIds

                }, token);
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Requires a non-empty selection and no run in progress; selection changes call
        /// RaiseCommandChanges so this is re-evaluated.
        /// </summary>
        public bool CanGenerateLOG()
        {
            return LineupCrewRecords != null && LineupCrewRecords.SelectedItems != null && LineupCrewRecords.SelectedItems.Any() && _success;
        }

        /// <summary>
        /// Builds and submits the request. isValid is computed first, so validation sees the state
        /// before statuses are cleared, and every later step checks it.
        /// </summary>
        private async void GenerateLOG()
        {
            List<string> crewsToProcess = null;
            bool isValid = CanGenerateLOG() && Validate();
            // Any leftover status from a previous run clears all rows, not just the selected ones,
            // back to grey with no icon or message.
            if (LineupCrewRecords != null && LineupCrewRecords.Where(lc => lc.ProcessStatus != null).Any())
            {
                LineupCrewRecords.ToList().ForEach(lc =>
                {
                    lc.ProcessStatus = null;
                    lc.ProcessStatusIcon = null;
                    lc.ProcessStatusColorCode = KPI.Grey;
                    lc.ProcessStatusMessage = null;
                });
            }
            if (isValid && SelectedDocumentTemplateDetails != null)
            {
                GenerateLogRequest.DocumentTemplateId = SelectedDocumentTemplateDetails.CftId;
                GenerateLogRequest.DocumentFileName = SelectedDocumentTemplateDetails.FileName;
            }
            // This check runs whether or not isValid is true. The file name is only overwritten on
            // a valid click, so a name from an earlier run can still pass here.
            if (string.IsNullOrWhiteSpace(GenerateLogRequest.DocumentFileName))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("File doesn't exist against the selected Template. \nUpload file against the template and try again."));
                return;
            }
            if (isValid && _notificationCategory != null)
            {
                GenerateLogRequest.NotificationTypeId = _notificationCategory.Identifier;
            }
            if (isValid && GenerateLogRequest != null && LineupCrewRecords.SelectedItems != null && LineupCrewRecords.SelectedItems.Any())
            {
                // With mail and notify on, only crew with a primary email are sent. Crew without
                // one get a Warning status and are left out of CrewDetails. If none qualify,
                // CrewDetails is emptied so nothing is queued.
                if (GenerateLogRequest.Entity != null && GenerateLogRequest.Entity.SendMailAndNotify)
                {
                    // Returns the service ids that have a primary email, after marking the rows
                    // without email or without digital presence as Warning.
                    crewsToProcess = ValidateEmailnDigitized(LineupCrewRecords.SelectedItems.ToList());
                    if (crewsToProcess != null && crewsToProcess.Any())
                    {
                        GenerateLogRequest.Entity.CrewDetails = LineupCrewRecords.SelectedItems.Where(x => crewsToProcess.Any(y => y == x.CrewServiceId))
                            .Select(x => new FormTemplateCrewDetails()
                            {
                                CrewId = x.CrewId,
                                SetId = x.CrewServiceId,
                                IsDigitized = x.IsCrewDigitalPresent,
                                CrewPCN = x.PersonalCompanyNumber,
                            }).ToList();
                    }
                    else
                    {
                        GenerateLogRequest.Entity.CrewDetails = new List<FormTemplateCrewDetails>();
                    }
                }
                else if (GenerateLogRequest.Entity != null && !GenerateLogRequest.Entity.SendMailAndNotify)
                {
                    // Without mail and notify, every selected row is sent regardless of email or
                    // digital presence.
                    GenerateLogRequest.Entity.CrewDetails = LineupCrewRecords.SelectedItems.Select(x => new FormTemplateCrewDetails()
                    {
                        CrewId = x.CrewId,
                        SetId = x.CrewServiceId,
                        IsDigitized = x.IsCrewDigitalPresent,
                        CrewPCN = x.PersonalCompanyNumber,
                    }).ToList();
                }

                _selectedCrews = LineupCrewRecords.SelectedItems.Select(x => x.CrewServiceId).ToList();
            }
            // Set on every click, before the preview or submit branch is chosen.
            GenerateLogRequest.DocumentScannedGroupId = EnumsHelper.GetKeyValue(CrewDocumentScannedGroup.Log);
            // The preview path never submits anything or changes _success; it only navigates.
            bool isRequestedForPreview = isValid && GenerateLogRequest != null && GenerateLogRequest.PreviewTemplate;
            if (isValid && !isRequestedForPreview)
            {
                // Refreshes commands before the await, so the UI reflects the state before
                // submission.
                RaiseCommandChanges();
                await GenerateLOGFromWCFAsync();
            }
            else if (isValid && isRequestedForPreview)
            {
                GenerateLOGFromForPreview();
            }
        }

        /// <summary>
        /// Opens the preview dialog with a copy of the parameter, unless the chosen template has no
        /// file name.
        /// </summary>
        private void GenerateLOGFromForPreview()
        {
            if (SelectedDocumentTemplateDetails != null && string.IsNullOrWhiteSpace(SelectedDocumentTemplateDetails.FileName))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("The Crew {0} file name missing from template, Please contact your administrator.", _parameter != null && !string.IsNullOrWhiteSpace(_parameter.Title) ? _parameter.Title : "File"));
            }
            else
                VMService.ModuleNavigationService.Crew.NavigateToCrewLetterTemplatePreviewDialog(NavigationContext, GetClone(_parameter));
        }
        /// <summary>
        /// Copies the navigation parameter and adds the chosen template's file name and CftId plus
        /// the selected rows as CrewListDetail items. It expects both parameter and
        /// SelectedDocumentTemplateDetails to be non-null.
        /// </summary>
        private LineupGenerateDocumentParameter GetClone(LineupGenerateDocumentParameter parameter)
        {
            LineupGenerateDocumentParameter clone = new LineupGenerateDocumentParameter()
            {
                Title = parameter.Title,
                VesselId = parameter.VesselId,
                CrewLineUpId = parameter.CrewLineUpId,
                FttId = parameter.FttId,
                DocumentFileName = SelectedDocumentTemplateDetails.FileName,
                CftId = SelectedDocumentTemplateDetails.CftId,
            };
            if (LineupCrewRecords != null && LineupCrewRecords.SelectedItems != null)
            {
                clone.LineupCrewRecords = LineupCrewRecords.SelectedItems.Select(x => new EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail { CrewId = x.CrewId, CrewServiceId = x.CrewServiceId, CrewFirstName = x.CrewFirstName, CrewLastName = x.CrewLastName, Rank = x.Rank }).ToList();
            }
            return clone;
        }
        /// <summary>
        /// Marks Warning rows and filters for the mail-and-notify path. Example: selected A (no
        /// email), B (not digitised), C (both). A gets "Email not sent...", B gets "Mobile
        /// notification not sent..." and [B, C] is returned. If A were also not digitised, its
        /// message would hold both texts joined by a space.
        /// </summary>
        private List<string> ValidateEmailnDigitized(List<OnsignerDetailsForLetterTemplateResponseViewModel> crewDetails)
        {
            // Only a null email counts as missing here; an empty string is kept in the result.
            List<string> emailMissingIds = crewDetails.Where(x => x.CrewPrimaryEmail == null).Select(x => x.CrewServiceId).ToList();
            if (emailMissingIds != null && emailMissingIds.Any())
            {
                UpdateProcessStatus(emailMissingIds, "Email not sent \"Primary email-Id missing\".", GeneratedFileProcessStatus.Warning);
                // When no selected crew has an email, the command is re-enabled and the warning
                // shown here. CrewDetails is then empty, so nothing is submitted.
                if (emailMissingIds.Count() == crewDetails.Count())
                {
                    _success = true;
                    RaiseCommandChanges();
                    ShowWarningAlertOnUI();
                }
            }
            List<string> isCrewDigitizedIds = crewDetails.Where(x => x.IsCrewDigitalPresent == false).Select(x => x.CrewServiceId).ToList();
            if (isCrewDigitizedIds != null && isCrewDigitizedIds.Any())
            {
                UpdateProcessStatus(isCrewDigitizedIds, "Mobile notification not sent \"Crew not digitized\".", GeneratedFileProcessStatus.Warning);
            }
            List<string> crewList = crewDetails.Where(x => x.CrewPrimaryEmail != null).Select(x => x.CrewServiceId).ToList();
            return crewList;
        }

        /// <summary>
        /// Submits the request for all crew in CrewDetails and queues one request per returned
        /// entry. Nothing happens when CrewDetails is null or empty.
        /// </summary>
        private async Task GenerateLOGFromWCFAsync()
        {
            _logIds = null;
            GenerateLetterTemplateResponse response = null;
            if (GenerateLogRequest != null && GenerateLogRequest.Entity != null && GenerateLogRequest.Entity.CrewDetails != null && GenerateLogRequest.Entity.CrewDetails.Any())
            {
                // From here the generate command stays disabled. Only the error and failed
                // initialisation branches below, the queue handler or CallRefresh set _success
                // back to true.
                _success = false;
                AddIsBusy();
                try
                {
                    // A cancelled call leaves response null, which falls through to the
                    // initialisation-failed branch below and re-enables the command.
                    response = await VMService.DataService.CrewingDataserviceAPI.GenerateFormTemplatesForMultipleCrews(GenerateLogRequest.Entity, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException ex)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (response != null && response.GenerateFormTemplateResponseList != null)
                {
                    // The run is only considered in progress once the service has returned a
                    // request list.
                    _logIds = response.GenerateFormTemplateResponseList;
                    _isFileGenerationUnderProcess = true;
                }
                else if (response != null && !string.IsNullOrWhiteSpace(response.ErrorMessage) && _selectedCrews != null && _selectedCrews.Any())
                {
                    _success = true;
                    RaiseCommandChanges();
                    UpdateProcessStatus(_selectedCrews, response.ErrorMessage, GeneratedFileProcessStatus.Failure);
                    ShowWarningAlertOnUI();
                    return;
                }
                if (_logIds != null && _logIds.Any())
                {
                    // Entries with a blank RequestId are not published below but are still counted
                    // here.
                    _crewsToProcessCount = _logIds.Count;
                    _openDownloadedFile = _logIds.Count <= 1;
                    VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("The {0} file will be generated soon.", _parameter != null && !string.IsNullOrWhiteSpace(_parameter.Title) ? _parameter.Title : "File"));
                    foreach (GenerateFormTemplateResponse requestDetail in _logIds)
                    {
                        if (!string.IsNullOrWhiteSpace(requestDetail.RequestId))
                        {
                            CustomQueueRequest generateRequest = new CustomQueueRequest();
                            generateRequest.RequestId = requestDetail.RequestId;
                            generateRequest.HideAlertOnUIMessage = true;
                            // Each request is published through the default messenger with this
                            // dialog's navigation id. HideAlertOnUIMessage is set because this
                            // view model shows its own alerts.
                            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(generateRequest, ChangeTypes.Changed, NavigationContext.ID));
                        }
                    }
                }
                else
                {
                    // Reached when the response is null, or when the request list is missing or
                    // empty without an error message.
                    _success = true;
                    RaiseCommandChanges();
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("Generate {0} process request initialization failed.", _parameter != null && !string.IsNullOrWhiteSpace(_parameter.Title) ? _parameter.Title : "File"));
                }
            }
        }

        /// <summary>
        /// Fetches onsigner rows for the lineup; on cancellation or an empty result _lineupRecords
        /// keeps its previous value.
        /// </summary>
        private async Task FetchOnsignerDetails(string lineUpId)
        {
            List<OnsignerDetailsForLetterTemplateResponse> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSCrewingAPI.GetOnsignerDetailsForLetterTemplate(lineUpId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                _lineupRecords = result.Select(x => new OnsignerDetailsForLetterTemplateResponseViewModel(x, NavigationContext, false)).ToList();
            }
        }
        /// <summary>
        /// Writes a status onto every row whose CrewServiceId is in setIds. Success is green with a
        /// check, Warning gold with an exclamation, Failure red with a cross; any other status is
        /// grey with no icon.
        /// </summary>
        private void UpdateProcessStatus(List<string> setIds, string errorMessage, GeneratedFileProcessStatus processStatus)
        {
            KPI color = KPI.Grey;
            string icon = null;
            if (processStatus == GeneratedFileProcessStatus.Success)
            {
                color = KPI.Green;
                icon = "CheckGeometry";
            }
            else if (processStatus == GeneratedFileProcessStatus.Warning)
            {
                color = KPI.Gold;
                icon = "ExclamationGeometry";
            }
            else if (processStatus == GeneratedFileProcessStatus.Failure)
            {
                color = KPI.Red;
                icon = "CloseGeometry";
            }
            if (LineupCrewRecords != null && LineupCrewRecords.Any())
            {
                LineupCrewRecords.Where(x => setIds.Any(y => y == x.CrewServiceId)).ToList().ForEach(x =>
                {
                    x.ProcessStatus = processStatus;
                    x.ProcessStatusIcon = icon;
                    x.ProcessStatusColorCode = color;
                    // Failure replaces the row's message; other statuses append to a non-blank
                    // message with a space. For example, a Warning row reading "X" given "Y"
                    // becomes "X Y".
                    x.ProcessStatusMessage = ((string.IsNullOrWhiteSpace(x.ProcessStatusMessage) || processStatus == GeneratedFileProcessStatus.Failure) ? "" : x.ProcessStatusMessage + " ") + errorMessage;
                });
            }
        }

        /// <summary>
        /// Uses the parameter's Title in the text, or "File" when there is none.
        /// </summary>
        private void ShowWarningAlertOnUI()
        {
            VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Failed to Generate {0} for some crew. \nPlease refer to Process Status for further details.", _parameter != null && !string.IsNullOrWhiteSpace(_parameter.Title) ? _parameter.Title : "File"));
        }

        /// <summary>
        /// Closing while a run is in progress needs confirmation, because later queue results would
        /// no longer be shown. Both paths clear row statuses and the dirty flag before closing.
        /// </summary>
        public override void Close()
        {
            if (_isFileGenerationUnderProcess)
            {
                VMService.DialogService.Confirm("Process notifications won't appear on your screen. Do you still want to proceed?", response =>
                 {
                     if (response.HasValue && response.Value)
                     {
                         if (LineupCrewRecords != null && LineupCrewRecords.Any(lc => lc.ProcessStatus != null))
                         {
                             // Only ProcessStatus is cleared; icon, colour and message stay on the
                             // rows.
                             LineupCrewRecords.ToList().ForEach(lc => lc.ProcessStatus = null);
                         }
                         if (NavigationContext != null)
                         {
                             NavigationContext.ClearIsDirty();
                         }
                         base.Close();
                     }
                 });
            }
            else
            {
                if (LineupCrewRecords != null && LineupCrewRecords.Any(lc => lc.ProcessStatus != null))
                {
                    LineupCrewRecords.ToList().ForEach(lc => lc.ProcessStatus = null);
                }
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }
                base.Close();
            }
        }

        /// <summary>
        /// Also called on selection changes, through the handler attached in Refresh.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_generateLogCommand != null)
            {
                _generateLogCommand.RaiseCanExecuteChanged();
            }
            if (CloseCommand != null)
            {
                CloseCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Starts with an empty template list and a fresh request with SendMailAndNotify on, and
        /// registers the template rule.
        /// </summary>
        protected override void Initialise()
        {
            DocumentTemplateDetailsList = new List<CrewFormTemplateSummary>();
            GenerateLogRequest = new GenerateFormTemplateRequestViewModel(new GenerateFormTemplateRequest(), NavigationContext, false);
            GenerateLogRequest.SendMailAndNotify = true;
            CreateValidation();
        }

        /// <summary>
        /// Polls the server for every request of the current run and applies each result the way
        /// the queue handler does. It does not change the pending count and does not open files.
        /// </summary>
        public async void CallRefresh()
        {
            if (_logIds != null && _logIds.Any())
            {
                List<string> reportIds = _logIds.Select(x => x.RequestId).ToList();
                List<ProcessStatusDetails> processStatusDetails = null;
                AddIsBusy();
                try
                {
                    processStatusDetails = await VMService.DataService.SSCrewingAPI.GetReportProcessStatus(reportIds, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException ex)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Declared outside the loop and reassigned for each status entry from the first
                // matching row.
                bool updateIcon = true;

                if (processStatusDetails != null)
                {
                    foreach (ProcessStatusDetails processStatusDetail in processStatusDetails)
                    {
                        if (LineupCrewRecords != null && _logIds != null && _logIds.Any(req => req.RequestId == processStatusDetail.RequestId))
                        {
                            string refreshedServiceId = _logIds.Where(req => req.RequestId == processStatusDetail.RequestId).FirstOrDefault().SetId;
                            if (LineupCrewRecords.Any(lc => lc.CrewServiceId == refreshedServiceId))
                            {
                                updateIcon = LineupCrewRecords.Where(lc => lc.CrewServiceId == refreshedServiceId).Select(x => x.ProcessStatus).FirstOrDefault() == null;
                                GeneratedFileProcessStatus? processOldStatus = null;
                                foreach (OnsignerDetailsForLetterTemplateResponseViewModel l in LineupCrewRecords.Where(lc => lc.CrewServiceId == refreshedServiceId).ToList())
                                {
                                    processOldStatus = l.ProcessStatus;
                                    if (updateIcon || !processStatusDetail.IsSuccess)
                                    {
                                        if (processStatusDetail.IsSuccess)
                                        {
                                            l.ProcessStatus = GeneratedFileProcessStatus.Success;
                                            l.ProcessStatusIcon = "CheckGeometry";
                                            l.ProcessStatusColorCode = KPI.Green;
                                        }
                                        else
                                        {
                                            l.ProcessStatus = GeneratedFileProcessStatus.Failure;
                                            l.ProcessStatusIcon = "CloseGeometry";
                                            l.ProcessStatusColorCode = KPI.Red;
                                        }
                                    }
                                    if (processStatusDetail.IsSuccess)
                                    {
                                        l.ProcessStatus = GeneratedFileProcessStatus.Success;
                                    }
                                    if (updateIcon || string.IsNullOrWhiteSpace(l.ProcessStatusMessage))
                                    {
                                        l.ProcessStatusMessage = processStatusDetail.MessageOnUI;
                                    }
                                    else if (l.ProcessStatus != processOldStatus)
                                    {
                                        // Unlike the queue handler, polled messages are joined
                                        // with a space rather than a comma.
                                        l.ProcessStatusMessage = l.ProcessStatusMessage + " " + processStatusDetail.MessageOnUI;
                                    }
                                }

                            }
                        }

                    }
                }

                // Completes the run once every selected row has a status; an empty selection also
                // passes. _success becomes true, so the queue handler's completion block, which
                // requires it false, no longer shows its alert for this run.
                if (LineupCrewRecords != null && LineupCrewRecords.SelectedItems.ToList().TrueForAll(lc => lc.ProcessStatus != null))
                {
                    _success = true;
                    _isFileGenerationUnderProcess = false;
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Receives the navigation parameter, loads rows and lookups, then hands over to the base.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            _parameter = parameter as LineupGenerateDocumentParameter;
            if (_parameter != null)
            {
                Title = "Generate " + _parameter.Title;
                GenerateLogRequest.LineUpId = _parameter.CrewLineUpId;
                List<string> setIds = _parameter.SetIds;
                // Rows are only loaded and selected when a lineup id and at least one crew id are
                // given; the lookups below still run otherwise.
                if (_parameter.CrewLineUpId != null && setIds != null && setIds.Any())
                {
                    if (LineupCrewRecords == null)
                    {
                        LineupCrewRecords = new SpecialisedObservableCollection<OnsignerDetailsForLetterTemplateResponseViewModel>();
                        // Re-evaluates the generate command whenever the selection changes.
                        LineupCrewRecords.OnSelectedItemsChanged += RaiseCommandChanges;
                        await FetchOnsignerDetails(_parameter.CrewLineUpId);
                    }

                    if (_lineupRecords != null && _lineupRecords.Any())
                    {
                        // OrderByDescending on this flag puts the preselected crew at the top when
                        // the rows are added below.
                        _lineupRecords.Where(x => setIds.Any(y => y == x.CrewServiceId)).ToList().ForEach(x => x.IsCrewSelected = true);
                        if (LineupCrewRecords != null)
                        {
                            // Only rows not already listed are added, since the records are fetched
                            // only once.
                            LineupCrewRecords.AddRange(_lineupRecords.Where(x => !LineupCrewRecords.Contains(x)).OrderByDescending(x => x.IsCrewSelected));
                            LineupCrewRecords.MarkSelectedItems(new ObservableCollection<OnsignerDetailsForLetterTemplateResponseViewModel>((LineupCrewRecords.Where(x => setIds.Any(y => y == x.CrewServiceId)))));
                        }
                    }
                }
                // One token is shared so the three lookups run together and are cancelled
                // together.
                System.Threading.CancellationToken token = GetCurrentCancellationToken();
                await Task.WhenAll(FetchTemplateDetailsAsync(_parameter.VesselId, token), FetchNotificationCategoryAsync(token), FetchLineupSummaryDetails(_parameter.CrewLineUpId, token));

            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Releases references and unsubscribes from the notification service. Without that, the
        /// service's event would keep this instance reachable and keep invoking the handler.
        /// </summary>
        public override void Cleanup()
        {
            if (SelectedDocumentTemplateDetails != null)
            {
                SelectedDocumentTemplateDetails = null;
            }
            if (DocumentTemplateDetailsList != null)
            {
                DocumentTemplateDetailsList.Clear();
                DocumentTemplateDetailsList = null;
            }
            if (GenerateLogRequest != null)
            {
                GenerateLogRequest = null;
            }
            if (LineupCrewRecords != null)
            {
                LineupCrewRecords.Cleanup();
                LineupCrewRecords = null;
            }
            if (_lineupRecords != null)
            {
                _lineupRecords.Clear();
                _lineupRecords = null;
            }
            if (_selectedCrews != null)
            {
                _selectedCrews.Clear();
                _selectedCrews = null;
            }
            if (_logIds != null)
            {
                _logIds.Clear();
                _logIds = null;
            }
            if (_notificationCategory != null)
            {
                _notificationCategory = null;
            }
            if (LineupSummaryDetails != null)
            {
                LineupSummaryDetails = null;
            }
            _generateLogCommand = null;

            // Must mirror the subscription made in the constructor.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= RefreshAfterQueuingProcessCompleted;

            base.Cleanup();
        }

        #endregion Methods
    }
}
