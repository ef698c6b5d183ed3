/*
 * Dialog for emailing a lineup's crew details. Refresh takes a lineup id string, loads the lineup
 * summary and the selectable document types at the same time, and then has the notification
 * manager singleton load its email template details. Generating requires onsigners, offsigners or
 * both; it sends the lineup id and the selected document type ids to the server. A reply with a
 * correlation id is handed to the manager as a queue request and announced with a RefreshQueue
 * message. A reply without one is processed at once. In all of these cases the dialog then closes.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using System.Linq;
using System.Threading;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    public class LineUpCrewInfoDialogViewModel : BaseNavigationViewModel
    {
        #region Ctor

        public LineUpCrewInfoDialogViewModel() : base("Crew Info","Crew Info")
        {

        }

        #endregion

        #region attributes

        /// <summary>
        /// Set by Refresh and sent as the LineupId of the generate request.
        /// </summary>
        private string _lineupId;
        private LineupSummaryDetails _lineupSummaryDetails;
        private List<LookUpWrapper> _crewEmailDocumentsList;
        private bool _includeOnsigners;
        private bool _includeOffsigner;

        #endregion

        #region properties

        #region LineupSummaryDetails

        public LineupSummaryDetails LineupSummaryDetails
        {
            get { return _lineupSummaryDetails; }
            set { this.Set(() => LineupSummaryDetails, ref _lineupSummaryDetails, value); }
        }

        #endregion

        #region CrewEmailDocumentsList

        public List<LookUpWrapper> CrewEmailDocumentsList
        {
            get { return _crewEmailDocumentsList; }
            set { this.Set(() => CrewEmailDocumentsList, ref _crewEmailDocumentsList, value); }
        }

        #endregion

        #region IncludeOnsigners

        public bool IncludeOnsigners
        {
            get
            {
                return _includeOnsigners;
            }
            set { this.Set(() => IncludeOnsigners, ref _includeOnsigners, value); }
        }

        #endregion

        #region IncludeOffsigners

        public bool IncludeOffsigners
        {
            get
            {
                return _includeOffsigner;
            }
            set { this.Set(() => IncludeOffsigners, ref _includeOffsigner, value); }
        }

        #endregion

        #endregion

        #region commands

        #region GenerateEmailCommand

        public RelayCommand GenerateEmailCommand
        {
            get
            {
                if (_generateEmailCommand == null)
                {
                    // Created lazily on first access, with CanExecuteGenerateEmail deciding
                    // whether it is enabled.
                    _generateEmailCommand = new RelayCommand(ExecuteGenerateEmail, CanExecuteGenerateEmail);
                }
                return _generateEmailCommand;
            }
        }
        private RelayCommand _generateEmailCommand;
        

        private async void ExecuteGenerateEmail()
        {
            // At least one group must be chosen, otherwise the user gets an error and the request
            // is never sent.
            if (!IncludeOffsigners && !IncludeOnsigners)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please select onsigners or offsignes to be included in email.");
                return;
            }
            // Starts as an empty response. If the call is cancelled it stays empty, has no crew
            // details, and so ends in the "Crew Details missing" alert.
            GenerateLineupCrewInfoResponse queueRequest = new GenerateLineupCrewInfoResponse();
            this.AddIsBusy();
            try
            {
                // DocumentTypeIds is null when no selected entry has a lookup. Otherwise it is the
                // Identifiers of the selected lookups.
                queueRequest = await this.VMService.DataService.SSCrewingAPI.GenerateLineupCrewInfoQueue(
                        new GenerateLineupCrewInfoRequest()
                        {
                            FetchOffsigners = IncludeOffsigners,
                            FetchOnsigners = IncludeOnsigners,
                            LineupId = _lineupId,
                            DocumentTypeIds = CrewEmailDocumentsList == null || !CrewEmailDocumentsList.Any(x => x.IsSelected && x.LookUp != null) ? null : CrewEmailDocumentsList.Where(x => x.IsSelected && x.LookUp != null).Select(x => x.LookUp.Identifier).ToList()
                        }
                        , this.CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // Correlation id present and crew details non-empty: the server queued the work, so it
            // is tracked as a queue request.
            if (queueRequest != null && !string.IsNullOrEmpty(queueRequest.CorrelationId) && queueRequest.LineupDetailsForEmail != null && queueRequest.LineupDetailsForEmail != null && queueRequest.LineupDetailsForEmail.CrewDetails != null && queueRequest.LineupDetailsForEmail.CrewDetails.Any())
            {
                CustomQueueRequest generateRequest = new CustomQueueRequest();
                generateRequest.RequestId = queueRequest.CorrelationId;
                generateRequest.AdditionalInformation = queueRequest.LineupDetailsForEmail;
                // These flags keep the queue handling from showing its own download messages or
                // alerts, or from forcing a refresh.
                generateRequest.ShowFileDownloadedMessage = false;
                generateRequest.HideDownloadedDocumentOnUI = true;
                generateRequest.HideAlertOnUIMessage = true;
                generateRequest.RefreshRequired = false;
                GenerateLineupCrewDetailsEmailNotificationManager.Instance.GenerateQueueResponseForEmailLineupCrewDetails(generateRequest);
                // Broadcasts a RefreshQueue change, tagged with this view's navigation context id.
                Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(
                    new EntityChangedMessage<CustomQueueRequest>(
                        generateRequest,
                        ChangeTypes.RefreshQueue,
                        this.NavigationContext.ID));
                this.VMService.DialogService.AlertOnUI(MessageType.Information, "Lineup Crew details email will be generated shortly.");
            }
            else if (queueRequest != null && string.IsNullOrEmpty(queueRequest.CorrelationId) && queueRequest.LineupDetailsForEmail != null && queueRequest.LineupDetailsForEmail != null && queueRequest.LineupDetailsForEmail.CrewDetails != null && queueRequest.LineupDetailsForEmail.CrewDetails.Any())
            {
                // No correlation id but crew details present: the email is processed right away
                // from the returned details.
                this.VMService.DialogService.AlertOnUI(MessageType.Information, "Lineup Crew details email will be generated successfully.");
                GenerateLineupCrewDetailsEmailNotificationManager.Instance.ProcessLineupCrewEmail(new CustomQueueResponse() { AdditionalInformation = queueRequest.LineupDetailsForEmail });
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Crew Details missing");
            }
            // Runs after every branch, so the dialog closes even after the error alert. It is only
            // skipped when neither group was chosen.
            this.CloseAfterSave();
        }

        #endregion

        /// <summary>
        /// The command stays disabled while the dialog has unsaved changes.
        /// </summary>
        private bool CanExecuteGenerateEmail()
        {
            return !this.IsDirty;
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Ignores any parameter that is not a non-blank string, leaving the dialog unloaded.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null && parameter is string)
            {
                _lineupId = parameter as string;
                if (!string.IsNullOrWhiteSpace(_lineupId))
                {
                    CancellationToken token = this.GetCurrentCancellationToken();
                    var taskList = new Task[] {
                        this.FetchLineupSummaryDetails(token),
                        this.GetEmailLineupCrewDocumentTypeAsync(token)
                    };
                    await Task.WhenAll(taskList);
                    // Runs only after both fetches above have completed, and it is given no
                    // cancellation token.
                    await GenerateLineupCrewDetailsEmailNotificationManager.Instance.GetEmailTemplateDetailsAsync();
                }
            }
        }
        #endregion
        #region private methods
        private async Task FetchLineupSummaryDetails(CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                this.LineupSummaryDetails = await this.VMService.DataService.SSCrewingAPI.GetLineUpSummaryDetails(_lineupId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
        }
        /// <summary>
        /// Loads the selectable document types from the "EmailLineupCrewDocType" table attributes.
        /// A cancelled or empty result leaves CrewEmailDocumentsList unchanged.
        /// </summary>
        private async System.Threading.Tasks.Task GetEmailLineupCrewDocumentTypeAsync(CancellationToken token)
        {
            this.AddIsBusy();
            List<TableAttribute> result = null;
            try
            {
                result = await this.VMService.DataService.SSSharedAPI.GetTableAttributesByName("EmailLineupCrewDocType", token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                // Sorted by description for display. AttributeName becomes the Identifier that
                // ExecuteGenerateEmail sends as a document type id.
                CrewEmailDocumentsList = result.OrderBy(x => x.AttributeDescription).Select(x => new LookUpWrapper { LookUp = new DataServices.Shared.Contracts.Common.Lookup { Identifier = x.AttributeName, Description = x.AttributeDescription } }).ToList();
            }
        }
        #endregion

        #region dispose

        /// <summary>
        /// Clears the document list before dropping it, and drops the lazily built command, so a
        /// later access creates a fresh one.
        /// </summary>
        public override void Cleanup()
        {
            if (this._lineupSummaryDetails != null)
            {
                this._lineupSummaryDetails = null;
            }
            if (_crewEmailDocumentsList != null)
            {
                _crewEmailDocumentsList.Clear();
                _crewEmailDocumentsList = null;
            }
            _generateEmailCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
