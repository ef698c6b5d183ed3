/*
 * Lets the user pick which optional sections to include and then requests a server-side PDF of
 * onboard appraisal records. Refresh appends the appraisal ids passed in by the caller. Export
 * looks up the report definition, fills its parameters from those ids and the four include flags,
 * and asks the reporting service for a report id. A non-blank id is posted on the default
 * messenger as an added queue request tagged with this navigation context, the user is told the
 * download follows, and the dialog closes; any other outcome shows an error alert.
 */
#region Using Diretives

using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Messaging;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

#endregion Using Diretives

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    /// <summary>
    /// Represents the View-Model for ExportToPdfAppraisalsViewModel
    /// </summary>
    public class ExportToPdfAppraisalsViewModel : BaseNavigationViewModel
    {
        #region Private variables

        /// <summary>
        /// Ids of the appraisals to export, created empty in Initialise and filled by Refresh; they
        /// reach the report joined into one comma-separated value.
        /// </summary>
        private List<string> _crewOnboardAppraisalIds;
        /// <summary>
        /// Each include flag is copied into its matching report parameter only at export time, so
        /// only the values held when Export runs are sent.
        /// </summary>
        private bool _isIncludeTrainingNeeds;     
        private bool _isIncludeReviewObjectives;       

        private bool _isIncludeOnboardBreifingDetails;
        private bool _isReviewNotes;

        private RelayCommand _exportCommand;

        #endregion Private variables

        #region Properties


        /// <summary>
        /// Is to include Training Needs flag
        /// </summary>
        public bool IsIncludeTrainingNeeds
        {
            get => _isIncludeTrainingNeeds;
            set => Set(() => IsIncludeTrainingNeeds, ref _isIncludeTrainingNeeds, value);
        }

        /// <summary>
        /// Is to include Review Objecives flag
        /// </summary>
        public bool IsIncludeReviewObjectives
        {
            get => _isIncludeReviewObjectives;
            set => Set(() => IsIncludeReviewObjectives, ref _isIncludeReviewObjectives, value);
        }

        /// <summary>
        /// Is to include Onboard Briefing Details flag
        /// </summary>
        public bool IsIncludeOnboardBreifingDetails
        {
            get => _isIncludeOnboardBreifingDetails;
            set => Set(() => IsIncludeOnboardBreifingDetails, ref _isIncludeOnboardBreifingDetails, value);
        }      

        /// <summary>
        /// Is to include Review Notes flag
        /// </summary>
        public bool IsReviewNotes
        {
            get => _isReviewNotes;
            set => Set(() => IsReviewNotes, ref _isReviewNotes, value);
        }

        public RelayCommand ExportCommand
        {
            get
            {
                // Lazily created with no CanExecute check, so the command can always execute.
                return _exportCommand ?? (_exportCommand = new RelayCommand(Export));
            }
        }
        #endregion Properties

        #region Constructor

        /// <summary>
        /// Constructor: ExportToPdfAppraisalsViewModel
        /// </summary>
        public ExportToPdfAppraisalsViewModel() : base(title: "Export Appraisal", description: "Export Appraisal")
        {
            // Design-time only: all four flags are set so every option shows as checked in the
            // designer.
            if (IsInDesignMode)
            {
                IsIncludeReviewObjectives = true;
                IsIncludeTrainingNeeds = true;
                IsIncludeOnboardBreifingDetails = true;                
                IsReviewNotes = true;
            }
        }

        #endregion Constructor

        #region Private/Protected Methods

        /// <summary>
        /// Initialise
        /// </summary>        
        protected override void Initialise()
        {            
            // Refresh appends to this list, so it must exist before the first Refresh call.
            _crewOnboardAppraisalIds = new List<string>();
        }

        protected override void Refresh(object parameter)
        {

            if (parameter != null)
            {
                // The parameter must be a List<string>, and any other type throws on this cast;
                // ids are appended to those already held rather than replacing them.
                _crewOnboardAppraisalIds.AddRange((List<string>)parameter);
            }

            base.Refresh(parameter: parameter);
        }
        
        /// <summary>
        /// Export
        /// </summary>
        private async void Export()
        {
            // Stays null if the definition lookup returns null, which leads straight to the error
            // alert.
            string reportId = null;

            var reportRequest = await GetReportParameters(ReportMaster.Rpt_Crewing_VMS3_Appraisal);
            if (reportRequest != null)
            {
                reportId = await InitiateReportRequest(reportRequest: reportRequest);
            }

            // A cancelled request, which yields an empty id, and a null or blank id from the
            // service both end in the error branch.
            if (!string.IsNullOrWhiteSpace(value: reportId))
            {
                SendRequestMessengerForF11Report(reportId);
                VMService.DialogService.AlertOnUI(messageType: MessageType.Information, content: "Report will be downloaded shortly.");
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(messageType: MessageType.Error, content: "The request could not be completed. Please try again.");
            }
        }

        private async Task<ReportLight> GetReportParameters(ReportMaster reportName)
        {
            ReportLight reportRequest = null;

            AddIsBusy();
            // Releases the previous token and creates a fresh one for this lookup; cancellation
            // makes the method return null instead of throwing.
            ReleaseCurrentCancelationToken();
            try
            {
                // The report is looked up by the string that EnumsHelper.GetKeyValue produces for
                // the enum value.
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                        reportName: EnumsHelper.GetKeyValue(reportName),
                        token: CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }

            return reportRequest;
        }

        private async Task<string> InitiateReportRequest(ReportLight reportRequest)
        {
            // Forces PDF output whatever format the fetched definition carried.
            reportRequest.ReportFormat = ReportExportTypes.PDF;

            if (_crewOnboardAppraisalIds != null)
            {
                // Parameters are matched by substring of their names, and any parameter that
                // matches none of the tests keeps the value it came with.
                foreach (ReportParameter parameter in reportRequest.ReportParameters)
                {
                    if (parameter.ParameterName.Contains("@CAH_IDs"))
                    {
                        // For ids "a1" and "b2", this parameter receives a single-element list
                        // holding "a1,b2".
                        parameter.ValueToSet = new List<object>() { string.Join(",", _crewOnboardAppraisalIds) };
                    }
                    if (parameter.ParameterName.Contains("IsTrainingNeeds")) parameter.ValueToSet = new List<object> { IsIncludeTrainingNeeds };
                    if (parameter.ParameterName.Contains("IsReviewObjectives")) parameter.ValueToSet = new List<object> { IsIncludeReviewObjectives };                   
                    if (parameter.ParameterName.Contains("IsJoiningBriefing")) parameter.ValueToSet = new List<object> { IsIncludeOnboardBreifingDetails };
                    if (parameter.ParameterName.Contains("IsReviewNotes")) parameter.ValueToSet = new List<object> { IsReviewNotes };
                }
            }

            var token = CreateCurrentCancelationToken();
            // Starts empty so a cancelled request returns an empty id, which Export treats as
            // failure.
            var reportId = string.Empty;

            AddIsBusy();
            try
            {
                reportId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(request: reportRequest, token: token);
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }

            return reportId;
        }

        private void SendRequestMessengerForF11Report(string reportId)
        {
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = reportId;
            // The timestamp suffix is two-digit year, month, day, hour, minute and second with no
            // separators, so the name has twelve digits that differ between exports made in
            // different seconds.
            request.ShortFileName = "Crewing VMS 3 Appraisal Report" + DateTime.Now.ToString("yyMMddHHmmss");
            // The message carries the report id as an added CustomQueueRequest tagged with this
            // navigation context's ID.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Added, NavigationContext.ID));
        }

        /// <summary>
        /// Cleanup: Dispose all the resources and member variables
        /// </summary>
        public override void Cleanup()
        {
            // Releases the id list and the command; a later read of ExportCommand would build a
            // new command.
            if(_crewOnboardAppraisalIds != null)
            {
                _crewOnboardAppraisalIds.Clear();
                _crewOnboardAppraisalIds = null;
            }

            _exportCommand = null;

            base.Cleanup();
        }
     
        #endregion Private/Protected Methods
    }
}
