/*
 * Shows an auto-paged list of crew appraisal previews filtered by a request parameter, and lets
 * the user review the selected appraisal, view its onboard logs or request its PDF report.
 * GetItems queries the crewing data service only when the filter names company cells or a crew
 * pool, and wraps each result in a preview view model with a display type string. A download runs
 * as a chain: look up the report definition by file name, fill its parameters from the selection,
 * start a queued report request, then broadcast a queue request message. The returned request id
 * is kept so that the notification service's queue response handler can match the finished file
 * and load it into the PDF viewer. The constructor subscribes to that service, and Cleanup
 * unsubscribes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Documents.Fixed;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class AppraisalReviewCollectionViewModel : BaseScrollCollection<CrewAppraisalPreviewViewModel>
    {
        /// <summary>
        /// Id returned by the latest report request. ReportCreated ignores any queue response whose
        /// ResponseId differs, so only this request's file reaches the viewer.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Filter used by GetItems and by the status checks in both save callbacks. It is replaced
        /// through UpdateRequestParameter and set to null in Cleanup.
        /// </summary>
        private CrewAppraisalPreviewRequest _requestParameter;
        private CustomQueueRequest _generateRequest;
        private FixedDocumentStreamSource _pdfDocument;
        private string _pdfDocumentPath;
        private SpecialisedObservableCollection<MenuItem> _appraisalContextMenu;
        private RelayCommand _editAppraisalCommand;

        /// <summary>
        /// Assigned by SendRequestMessenger just before the same object is broadcast as an
        /// EntityChangedMessage.
        /// </summary>
        public CustomQueueRequest GenerateRequest
        {
            get { return _generateRequest; }
            set { Set(() => GenerateRequest, ref _generateRequest, value); }
        }

        /// <summary>
        /// Set by SetSourceForViewer only when a PDF file arrives for the current request id.
        /// </summary>
        public FixedDocumentStreamSource PdfDocument
        {
            get => _pdfDocument;
            set => Set(() => PdfDocument, ref _pdfDocument, value);
        }

        public string PdfDocumentPath
        {
            get => _pdfDocumentPath;
            set => Set(() => PdfDocumentPath, ref _pdfDocumentPath, value);
        }

        /// <summary>
        /// Read-only from outside. Callers swap the filter with UpdateRequestParameter, which does
        /// not reload the list.
        /// </summary>
        public CrewAppraisalPreviewRequest RequestParameter => _requestParameter;

        public SpecialisedObservableCollection<MenuItem> AppraisalContextMenu
        {
            get => _appraisalContextMenu;
            set => Set(() => AppraisalContextMenu, ref _appraisalContextMenu, value);
        }

        /// <summary>
        /// Commands are created lazily on first access. Cleanup nulls the backing fields, so a
        /// later access builds new instances.
        /// </summary>
        public RelayCommand EditAppraisalCommand
        {
            get
            {
                return _editAppraisalCommand ??
                       (_editAppraisalCommand = new RelayCommand(EditAppraisal, CanEditAppraisal));
            }
        }
        private RelayCommand _downloadDocumentCommand;

        public RelayCommand DownloadDocumentCommand
        {
            get
            {
                return _downloadDocumentCommand ??
                       (_downloadDocumentCommand =
                           new RelayCommand(DownloadDocument, CanDownloadDocument));
            }
        }

        private RelayCommand _viewLogsCommand;

        public RelayCommand ViewLogsCommand
        {
            get
            {
                return _viewLogsCommand ??
                       (_viewLogsCommand =
                           new RelayCommand(ViewLogs, CanViewLogs));
            }
        }

        /// <summary>
        /// InitialiseContextMenu reads the command getters, which creates the edit and download
        /// commands here. The queue response subscription must be paired with the unsubscribe in
        /// Cleanup, or the service keeps this instance alive and keeps calling ReportCreated.
        /// </summary>
        public AppraisalReviewCollectionViewModel(INavigationContext context, CrewAppraisalPreviewRequest requestParameter) : base(context, false)
        {
            _requestParameter = requestParameter;
            AutoPage = true;
            InitialiseContextMenu();

            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;

        }

        /// <summary>
        /// Only checks for a selection. The permission checks run inside EditAppraisal, so the
        /// command stays enabled and reports a missing permission with an alert.
        /// </summary>
        private bool CanEditAppraisal()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Routes by which id the selected row carries. A row with only an OnboardAppraisalId needs
        /// one security key, and a row with an AppraisalId needs another. A missing permission
        /// shows an error alert and stops there. With permission, onboard-only rows open the new
        /// appraisal dialog and AppraisalId rows open the VMS appraisal dialog with
        /// OnAppraisalDetailsSaved as callback. A row with neither id does nothing.
        /// </summary>
        private void EditAppraisal()
        {
            if (SelectedItem != null && string.IsNullOrWhiteSpace(SelectedItem.AppraisalId) && !string.IsNullOrWhiteSpace(SelectedItem.OnboardAppraisalId) && 
                !VMService.ModuleService.GetSecurityKey("Crew", "9E526F08-75A7-48C5-B748-97F62B35CA17").Permission)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error,
                    "You do not have permission to edit the crew appraisal details. Kindly contact your administrator");
            }
            else if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.AppraisalId) &&
                     !VMService.ModuleService.GetSecurityKey("Crew", "ED04BF07-C5C2-4EEF-9C80-B3DE4FA26E84").Permission)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error,
                    "You do not have permission to edit the crew appraisal details. Kindly contact your administrator");
            }
            else if (SelectedItem != null && string.IsNullOrWhiteSpace(SelectedItem.AppraisalId) &&
                     !string.IsNullOrWhiteSpace(SelectedItem.OnboardAppraisalId))
            {
                NavigateToAddEditNewAppraisalDialogView(SelectedItem);
            }
            else if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.AppraisalId) )
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditVMSAppraisalDialogView(NavigationContext,
                    SelectedItem.CrewId, SelectedItem.AppraisalId, true,OnAppraisalDetailsSaved, true);
            }
           
        }

        /// <summary>
        /// After a save, removes the selected row when its new status differs from the first status
        /// id in the filter. Only the first id is compared: with filter ids A and B and a saved
        /// status of B, StatusId is A, so the row is removed. With no status ids in the filter,
        /// nothing is removed.
        /// </summary>
        private void OnAppraisalDetailsSaved(CrewAppraisalMain crewAppraisal)
        {
            string StatusId = null;
            if (_requestParameter != null && _requestParameter.AppraisalStatusIds != null && _requestParameter.AppraisalStatusIds.Any())
            {
                StatusId = _requestParameter.AppraisalStatusIds.FirstOrDefault();
            }
            if (crewAppraisal != null && SelectedItem != null && !string.IsNullOrWhiteSpace(StatusId) && !Equals(crewAppraisal.AppraisalStatus, StatusId))
            {
                Remove(SelectedItem);
            }
        }

        /// <summary>
        /// Requires both a crew id and an onboard appraisal id. The onboard id is passed as CahId,
        /// this context's ID as ParentId, and RefreshOnSaveExecuted as the save callback.
        /// </summary>
        private void NavigateToAddEditNewAppraisalDialogView(CrewAppraisalPreviewViewModel crewAppraisalDetails)
        {
            if (crewAppraisalDetails != null && !string.IsNullOrWhiteSpace(crewAppraisalDetails.CrewId) && !string.IsNullOrWhiteSpace(crewAppraisalDetails.OnboardAppraisalId))
            {
                VMService.ModuleNavigationService.Crew.NavigateToAddEditNewAppraisalDailogView(NavigationContext, new CrewOnboardCrewingStartParameter()
                {
                    CrewId = crewAppraisalDetails.CrewId,
                    VesselId = crewAppraisalDetails.VesselId,
                    VesselName = crewAppraisalDetails.VesselName,
                    CahId = crewAppraisalDetails.OnboardAppraisalId,
                    ParentId = NavigationContext.ID,
                    IsNavigatedFromCrewListAppraisalReviewScreen = true,
                    SaveExecutedFromAppraisalReview = RefreshOnSaveExecuted
                });
            }
        }

        /// <summary>
        /// Same rule as OnAppraisalDetailsSaved, but it compares the onboard status ids against the
        /// header's AppraisalStatusId.
        /// </summary>
        private void RefreshOnSaveExecuted(CrewAppraisalHeader crewAppraisal)
        {
            string StatusId = null;
            if (_requestParameter != null && _requestParameter.OnboardAppraisalStatusIds != null && _requestParameter.OnboardAppraisalStatusIds.Any())
            {
                StatusId = _requestParameter.OnboardAppraisalStatusIds.FirstOrDefault();
            }
            if (crewAppraisal != null && SelectedItem != null && !string.IsNullOrWhiteSpace(StatusId) && !Equals(crewAppraisal.AppraisalStatusId, StatusId))
            {
                Remove(SelectedItem);
            }
        }

        /// <summary>
        /// The menu holds two entries, review and download. Both are bound to the lazily created
        /// commands, so their enabled state follows RaiseCommandChanges.
        /// </summary>
        private void InitialiseContextMenu()
        {
            List<MenuItem> actions = new List<MenuItem>()
            {
                new MenuItem()
                {
                    Label = "Review Appraisal",
                    Command = EditAppraisalCommand,
                    Icon = new ResourceIcon("EditGeometry")
                },
                new MenuItem()
                {
                    Label = "Download",
                    Command = DownloadDocumentCommand,
                    Icon = new ResourceIcon("DownloadGeometry")
                },
            };

            AppraisalContextMenu = new SpecialisedObservableCollection<MenuItem>(actions);
        }

        /// <summary>
        /// Re-evaluates all three commands. It is called on selection change and after a PDF source
        /// is set.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (DownloadDocumentCommand != null) DownloadDocumentCommand.RaiseCanExecuteChanged();
            if (EditAppraisalCommand != null) EditAppraisalCommand.RaiseCanExecuteChanged();
            if (ViewLogsCommand != null) ViewLogsCommand.RaiseCanExecuteChanged();
        }

        private bool CanDownloadDocument()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Declared async void because RelayCommand takes a plain Action. Cancellation is absorbed
        /// inside SetDocumentAsync.
        /// </summary>
        private async void DownloadDocument()
        {
            if (SelectedItem != null)
            {
                await SetDocumentAsync();
            }
        }

        #region Crew Activity Logs

        /// <summary>
        /// Logs are queried by onboard appraisal id, so a row without one cannot show logs.
        /// </summary>
        private bool CanViewLogs()
        {
            return SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.OnboardAppraisalId);
        }

        /// <summary>
        /// Opens the common logs dialog filtered to the onboard appraisal log type and to the
        /// single onboard appraisal id of the selection.
        /// </summary>
        private void ViewLogs()
        {
            VMService.ModuleNavigationService.Crew.NavigateToCrewCommonLogsDialogView(NavigationContext,
                 new List<string>()
                    {
                        CrewingLogDetailsType.CrewingOnboardAppraisal.GetKeyValue()
                    }, new List<string> { SelectedItem.OnboardAppraisalId } );
        }


        #endregion

        #region Print Appraisal Report

        /// <summary>
        /// Raised by the notification service for every queue response, including those meant for
        /// other screens. Only a response whose id matches _reportRequestId and which has a
        /// non-empty file path is loaded.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && string.Equals(reportGenerationMessage.ResponseId, _reportRequestId) &&
                !string.IsNullOrWhiteSpace(reportGenerationMessage.FilePath))
            {
                SetSourceForViewer(reportGenerationMessage.FilePath);
            }
        }

        /// <summary>
        /// string.Equals is ordinal and case-sensitive, so the extension returned by
        /// Path.GetExtension must match the key text exactly. Any other extension only raises an
        /// error alert and leaves the current document unchanged.
        /// </summary>
        private void SetSourceForViewer(string fileName)
        {
            if (Path.GetExtension(fileName).Equals(DocumentFileType.Pdf.GetKeyValue()))
            {
                PdfDocument = new PdfDocumentSource(new Uri(fileName, UriKind.RelativeOrAbsolute));
                PdfDocumentPath = fileName;
                RaiseCommandChanges();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error,
                    "Document type is not supported(Only .jpg, .jpeg, .bmp, .png and .pdf allowed)!");
            }
        }

        /// <summary>
        /// Releases the current token before creating a fresh one for this run. A cancelled run
        /// ends quietly instead of surfacing an error.
        /// </summary>
        private async Task SetDocumentAsync()
        {
            ReleaseCurrentCancelationToken();
            try
            {
                await PrintAppraisalReportAsync(SelectedItem, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                //ignored this is normal flow
            }
        }
        /// <summary>
        /// Looks up the report definition, starts the request and reports the outcome. A non-empty
        /// request id leads to the queue message and an info alert, and an empty one leads to an
        /// error alert.
        /// </summary>
        private async Task PrintAppraisalReportAsync(CrewAppraisalPreviewViewModel selectedItem, CancellationToken token)
        {
            // Passes true when the row has no AppraisalId, which selects the onboard appraisal
            // report file name.
            ReportLight reportRequest = await GetReportParametersAsync(selectedItem != null && string.IsNullOrWhiteSpace(selectedItem.AppraisalId), token);

            if (reportRequest != null)
            {
                _reportRequestId = await InitiateReportRequestAsync(reportRequest, token);
            }

            if (!string.IsNullOrWhiteSpace(_reportRequestId))
            {
                SendRequestMessenger();
                VMService.DialogService.AlertOnUI(MessageType.Info, "Report will be downloaded shortly.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }
        /// <summary>
        /// The short file name gets a timestamp suffix made of a two-digit year, month, day,
        /// 24-hour hour, minute and second. The message carries NavigationContext.ID with an Add
        /// change type.
        /// </summary>
        private void SendRequestMessenger()
        {
            DateTime now = System.DateTime.Now;
            GenerateRequest = new CustomQueueRequest()
            {
                RequestId = _reportRequestId,
                ShortFileName = "Crewing Appraisal Report" + now.ToString("yyMMddHHmmss"),
                HideDownloadedDocumentOnUI = false,
                OpenDownloadedFile = true
            };

            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(GenerateRequest, ChangeTypes.Add, NavigationContext.ID));
        }

        /// <summary>
        /// Forces PDF output, then fills parameters by substring match on their names, reading
        /// SelectedItem at the time of the call. A missing id becomes an empty string, the template
        /// id is always empty, and three section flags are set to true while review notes is set to
        /// false. A name that contains several patterns receives each matching assignment in order,
        /// so the last one wins.
        /// </summary>
        private async Task<string> InitiateReportRequestAsync(ReportLight reportRequest, CancellationToken token)
        {
            reportRequest.ReportFormat = ReportExportTypes.PDF;

            foreach (var parameter in reportRequest.ReportParameters)
            {
                if (parameter.ParameterName.Contains("@sAppraisalId"))
                {
                    parameter.ValueToSet = (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.AppraisalId))
                        ? new List<object> { SelectedItem.AppraisalId }
                        : new List<object> { string.Empty };
                }

                if (parameter.ParameterName.Contains("@sAppraisalTemplateId"))
                {
                    parameter.ValueToSet = new List<object> { string.Empty };
                }

                if (parameter.ParameterName.Contains("@sVES_ID"))
                {
                    parameter.ValueToSet = (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.VesselId))
                       ? new List<object> { SelectedItem.VesselId }
                       : new List<object> { string.Empty };
                }

                if (parameter.ParameterName.Contains("@CAH_IDs"))
                {
                    parameter.ValueToSet = (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.OnboardAppraisalId))
                       ? new List<object> { SelectedItem.OnboardAppraisalId }
                       : new List<object> { string.Empty };
                }

                if (parameter.ParameterName.Contains("IsTrainingNeeds"))
                {
                    parameter.ValueToSet = new List<object> { true };
                }
                if (parameter.ParameterName.Contains("IsReviewObjectives"))
                {
                    parameter.ValueToSet = new List<object> { true };
                }
                if (parameter.ParameterName.Contains("IsJoiningBriefing"))
                {
                    parameter.ValueToSet = new List<object> { true };
                }
                if (parameter.ParameterName.Contains("IsReviewNotes"))
                {
                    parameter.ValueToSet = new List<object> { false };
                }
            }

            // Stays null when the request is cancelled, which PrintAppraisalReportAsync then
            // treats as a failed request.
            string reportId = null;
            AddIsBusy();
            try
            {
                reportId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return reportId;
        }
        /// <summary>
        /// The busy counter is raised before the try and lowered in finally, so the indicator
        /// clears on success, cancellation or failure. Returns null when the lookup is cancelled.
        /// </summary>
        private async Task<ReportLight> GetReportParametersAsync(bool isCrewOnboard, CancellationToken token)
        {
            AddIsBusy();
            ReportLight reportRequest = null;
            string reportFileName =
               isCrewOnboard
                ? ReportMaster.ReportFileNameCrewOnboardAppraisal.GetKeyValue()
                : ReportMaster.ReportFileNameCrewAppraisal.GetKeyValue();
            try
            {
                reportRequest =
                    await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                        reportFileName,
                        token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return reportRequest;
        }

        #endregion

        /// <summary>
        /// Only stores the new filter. It takes effect on the next page load and in later save
        /// callbacks.
        /// </summary>
        public void UpdateRequestParameter(CrewAppraisalPreviewRequest requestParameter)
        {
            _requestParameter = requestParameter;
        }

        /// <summary>
        /// Builds the display type. For example, an empty AppraisalId, an onboard id of x and a
        /// type of Annual give "VMS 3.0 - Annual". A row with an AppraisalId shows its type
        /// unchanged, and a row with neither id gives an empty string.
        /// </summary>
        private string GetAppraisalTypeString(CrewAppraisalPreview crewAppraisalPreview)
        {
            if (!string.IsNullOrWhiteSpace(crewAppraisalPreview.AppraisalId))
            {
                return crewAppraisalPreview.AppraisalType;
            }
            else if (!string.IsNullOrWhiteSpace(crewAppraisalPreview.OnboardAppraisalId))
            {
                return "VMS 3.0 - " + crewAppraisalPreview.AppraisalType;
            }
            return string.Empty;
        }

        /// <summary>
        /// All three CanExecute checks depend on SelectedItem, so they are refreshed on every
        /// selection change.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Overrides the requested page size with 1800 regardless of what the caller asked for.
        /// </summary>
        protected override async Task<ScrollResult<List<CrewAppraisalPreviewViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {

            request.PageSize = 1800;

            // Without company cell ids or a crew pool in the filter, no service call is made and
            // an empty result is returned.
            if (_requestParameter != null && (
                                                (_requestParameter.CmpCellIds != null && _requestParameter.CmpCellIds.Any()) ||
                                                (_requestParameter.CrewPoolId != null && _requestParameter.CrewPoolId.Any())
                                             ))
            {
                PagedResponse<List<CrewAppraisalPreview>> response = null;

                AddIsBusy();
                try
                {
                    response = await VMService.DataService.CrewingDataserviceAPI.GetCrwAppraisalListByCplIdPaged(new CorePagedRequest<CrewAppraisalPreviewRequest>(request, _requestParameter), token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A null, cancelled or empty response falls through to EmptyResult. Otherwise the
                // paging totals are taken from the service response.
                if (response != null && response.Result != null && response.Result.Any())
                {
                    var responseResult = response.Result.Select(x => new CrewAppraisalPreviewViewModel(x, NavigationContext)
                    {
                        AppraisalTypeString = GetAppraisalTypeString(x)
                    }).ToList();

                    return new ScrollResult<List<CrewAppraisalPreviewViewModel>>(responseResult, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                }
            }

            return ScrollResult<List<CrewAppraisalPreviewViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Unsubscribes from the notification service first, then drops references and cleans the
        /// context menu. base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            _requestParameter = null;
            _downloadDocumentCommand = null;
            _reportRequestId = null;
            _pdfDocument = null;
            _pdfDocumentPath = null;
            _generateRequest = null;
            _editAppraisalCommand = null;
            _viewLogsCommand = null;

            if (AppraisalContextMenu != null)
            {
                AppraisalContextMenu.Cleanup();
                AppraisalContextMenu = null;
            }
            base.Cleanup();
        }
    }
}
