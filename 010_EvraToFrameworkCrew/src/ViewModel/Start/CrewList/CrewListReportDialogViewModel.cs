/*
 * Collects crew list report options for one vessel, submits them as a queued report request, and
 * opens the generated file once the matching notification arrives. RefreshAsync reads the vessel
 * from its dictionary parameter, fills the report type and format lookups and clears the dirty
 * state. PrintCommand runs PrintReport, which validates and loads a parameter template for the
 * chosen report type. It then fills in and posts that template through InitiateReportRequest, and
 * broadcasts the request through the MVVM Light messenger. The id returned by the post is kept in
 * _reportRequestId; CrewListReportCreated, subscribed in the constructor, compares every incoming
 * queue response against it.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class CrewListReportDialogViewModel : BaseNavigationViewModel
    {
        private string _vesselId;

        /// <summary>
        /// Correlation key returned by InitiateReportRequest; read by SendRequestMessengerForReport
        /// and by CrewListReportCreated to pick out this dialog's response.
        /// </summary>
        private string _reportRequestId;

        private string _vesselName;
        public string VesselName
        {
            get
            {
                return _vesselName;
            }
            set
            {
                Set(() => VesselName, ref _vesselName, value);
            }
        }

        private List<Lookup> _reportTypeList;
        public List<Lookup> ReportTypeList
        {
            get
            {
                return _reportTypeList;
            }
            set
            {
                Set(() => ReportTypeList, ref _reportTypeList, value);
            }
        }

        private string _selectedReportType;
        public string SelectedReportType
        {
            get
            {
                return _selectedReportType;
            }
            set
            {
                // Side effects run only when Set reports a real change, so assigning the same
                // value again neither resets the reliever flags nor marks the dialog dirty.
                if (Set(() => SelectedReportType, ref _selectedReportType, value))
                {
                    if (!string.IsNullOrWhiteSpace(SelectedReportType))
                    {
                        // Example: choosing RelieverOnly turns both flags on; switching to
                        // OnboardOnly turns both off, unticking planned relievers. A blank value
                        // leaves the flags as they were.
                        if (SelectedReportType == Data.CrewListReportType.OnboardReliever.GetKeyValue() || SelectedReportType == Data.CrewListReportType.RelieverOnly.GetKeyValue())
                        {
                            IsRelieverReport = true;
                            IsShowPlannedReliever = true;
                        }
                        else
                        {
                            IsRelieverReport = false;
                            IsShowPlannedReliever = false;
                        }
                    }

                    AddCustomIsDirty();
                }
            }
        }

        private bool _isShowPassport;
        public bool IsShowPassport
        {
            get
            {
                return _isShowPassport;
            }
            set
            {
                // The dirty mark below runs on every assignment, even an unchanged one;
                // AddCustomIsDirty itself does nothing once the context is already dirty.
                Set(() => IsShowPassport, ref _isShowPassport, value);
                AddCustomIsDirty();
            }
        }

        private bool _isShowSeamansBook;
        public bool IsShowSeamansBook
        {
            get
            {
                return _isShowSeamansBook;
            }
            set
            {
                Set(() => IsShowSeamansBook, ref _isShowSeamansBook, value);
                AddCustomIsDirty();
            }
        }

        private bool _isShowPlaceOfBirth;
        public bool IsShowPlaceOfBirth
        {
            get
            {
                return _isShowPlaceOfBirth;
            }
            set
            {
                Set(() => IsShowPlaceOfBirth, ref _isShowPlaceOfBirth, value);
                AddCustomIsDirty();
            }
        }

        private string _portOfJoining;

        public string PortOfJoining
        {
            get
            {
                return _portOfJoining;
            }
            set
            {
                Set(() => PortOfJoining, ref _portOfJoining, value);
                AddCustomIsDirty();
            }
        }

        private DateTime? _joiningDate;
        public DateTime? JoiningDate
        {
            get
            {
                return _joiningDate;
            }
            set
            {
                Set(() => JoiningDate, ref _joiningDate, value);
                AddCustomIsDirty();
            }
        }

        private List<Lookup> _formatList;
        public List<Lookup> FormatList
        {
            get
            {
                return _formatList;
            }
            set
            {
                Set(() => FormatList, ref _formatList, value);
            }
        }

        private string _selectedFormat;
        public string SelectedFormat
        {
            get
            {
                return _selectedFormat;
            }
            set
            {
                Set(() => SelectedFormat, ref _selectedFormat, value);
                AddCustomIsDirty();
            }
        }

        /// <summary>
        /// Driven only by SelectedReportType and never marks the dialog dirty; no logic in this
        /// class reads it.
        /// </summary>
        private bool _isRelieverReport;
        public bool IsRelieverReport
        {
            get
            {
                return _isRelieverReport;
            }
            set
            {
                Set(() => IsRelieverReport, ref _isRelieverReport, value);
            }
        }

        private bool _isShowPlannedReliever;
        public bool IsShowPlannedReliever
        {
            get
            {
                return _isShowPlannedReliever;
            }
            set
            {
                Set(() => IsShowPlannedReliever, ref _isShowPlannedReliever, value);
                AddCustomIsDirty();
            }
        }

        private bool _isShowUSVisa;
        public bool IsShowUSVisa
        {
            get
            {
                return _isShowUSVisa;
            }
            set
            {
                Set(() => IsShowUSVisa, ref _isShowUSVisa, value);
                AddCustomIsDirty();
            }
        }

        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get
            {
                // Created lazily on first access; CanPrintReport always returns true, so the
                // command is always enabled.
                return _printCommand ?? (_printCommand = new RelayCommand(PrintReport, CanPrintReport));
            }
        }

        public CrewListReportDialogViewModel() : base("Print Report", "Print Report", null)
        {
            this.ShowTransparentBackground = true;
            // Every queue response from the notification service reaches CrewListReportCreated,
            // which ignores those whose id does not match this dialog's request.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += CrewListReportCreated;
        }

        #region Refresh and Command Implementation

        /// <summary>
        /// Setup runs only when the parameter is a Dictionary&lt;string, object&gt;; any other
        /// value goes straight to the base. A missing key leaves the field as it was, and a
        /// non-string value becomes null through the as cast.
        /// </summary>
        public override Task RefreshAsync(object parameter)
        {
            //Get params
            Dictionary<string, object> dict = parameter as Dictionary<string, object>;
            if (dict != null)
            {
                if (dict.ContainsKey("VesselId"))
                {
                    _vesselId = dict["VesselId"] as string;
                }

                if (dict.ContainsKey("VesselName"))
                {
                    VesselName = dict["VesselName"] as string;
                }

                // Setting the defaults below fires the property setters, which mark the dialog
                // dirty; RemoveIsDirty after them makes the dialog open unmodified.
                GetReportTypeList();
                GetFormatList();
                JoiningDate = DateTime.Now;
                this.RemoveIsDirty();
                RaiseCommandChanges();
            }
            return base.RefreshAsync(parameter);
        }

        public override void RaiseCommandChanges()
        {
            // The command may not exist yet if the view has not bound to it, so only an existing
            // command is refreshed.
            if (_printCommand != null)
            {
                _printCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private bool CanPrintReport()
        {
            return true;
        }

        /// <summary>
        /// Validation rules are registered on the first print and reused afterwards. A failed
        /// validation returns early and leaves the dialog open.
        /// </summary>
        private async void PrintReport()
        {
            CreateValidations();
            if (this.Validate())
            {
                ReportLight reportRequest = null;
                if (SelectedReportType == Data.CrewListReportType.RelieverOnly.GetKeyValue())
                {
                    reportRequest = await GetReportParameters(ReportMaster.SSP_Report_CrewList_2);
                }
                else if (SelectedReportType == Data.CrewListReportType.OnboardOnly.GetKeyValue())
                {
                    reportRequest = await GetReportParameters(ReportMaster.SSP_Report_CrewList_3);
                }
                else if (SelectedReportType == Data.CrewListReportType.OnboardReliever.GetKeyValue())
                {
                    // OnboardReliever and SupernumerariesOnly share the same template;
                    // InitiateReportRequest tells them apart through the
                    // @bFetchOnlySupernumeraries parameter.
                    reportRequest = await GetReportParameters(ReportMaster.SSP_Report_CrewList_5);
                }
                else if (SelectedReportType == Data.CrewListReportType.SupernumerariesOnly.GetKeyValue())
                {
                    reportRequest = await GetReportParameters(ReportMaster.SSP_Report_CrewList_5);
                }

                //Here we are initiating report request
                if (reportRequest != null)
                {
                    // A report type with no branch above, or a cancelled template lookup, leaves
                    // reportRequest null, so no request is posted here.
                    _reportRequestId = await InitiateReportRequest(reportRequest);
                }

                // An empty id, as returned after a cancelled post, takes the error branch.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    //mediator
                    SendRequestMessengerForReport();
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, "Report will be downloaded shortly.");
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.UnExpectedError, "The request could not be completed. Please try again.");
                }

                // Runs on both the success and the error branch, so any validated print attempt
                // closes the dialog.
                this.CloseAfterSave();
            }
        }

        /// <summary>
        /// Builds one lookup per enum value, using its key value as Identifier and its description
        /// as Description.
        /// </summary>
        private void GetReportTypeList()
        {
            List<Lookup> lookups = new List<Lookup>();
            IEnumerable<Data.CrewListReportType> reportTypes = EnumsHelper.GetValues<Data.CrewListReportType>();
            foreach (var code in reportTypes)
            {
                Lookup codeLookup = new Lookup() { Identifier = code.GetKeyValue(), Description = code.GetDescription() };
                lookups.Add(codeLookup);
            }
            ReportTypeList = lookups;
            // Assigning through the property runs the SelectedReportType setter, so the first
            // type's reliever flags apply immediately.
            SelectedReportType = ReportTypeList != null && ReportTypeList.Any() ? ReportTypeList.FirstOrDefault().Identifier : null;
        }

        public void GetFormatList()
        {
            List<Lookup> lookups = new List<Lookup>();
            IEnumerable<Data.FileFormatTypes> formatTypes = EnumsHelper.GetValues<Data.FileFormatTypes>();
            foreach (var format in formatTypes)
            {
                Lookup formatLookup = new Lookup() { Identifier = format.GetKeyValue(), Description = format.GetDescription() };
                lookups.Add(formatLookup);
            }
            FormatList = lookups;
            // Defaults the selection to the PDF entry rather than the first item in the list.
            SelectedFormat = FormatList != null && FormatList.Any() ? FormatList.Where(x => x.Identifier == Data.FileFormatTypes.FormatPDF.GetKeyValue()).FirstOrDefault().Identifier : null;
        }

        /// <summary>
        /// Each rule is a closure keyed by property name that reads the current property values
        /// when validation runs, so registering it once stays correct after later edits. An empty
        /// string means valid, and the ContainsKey checks stop duplicate keys on repeated prints.
        /// </summary>
        private void CreateValidations()
        {
            if (!this.ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => this.SelectedReportType)))
            {
                this.ValidationRules.Add(ObservableObject.GetPropertyName(() => this.SelectedReportType), () =>
                {
                    string message = string.Empty;
                    if (string.IsNullOrWhiteSpace(SelectedReportType))
                    {
                        message = "Report type cannot be blank.";
                    }
                    return message;
                });
            }

            if (!this.ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => this.PortOfJoining)))
            {
                this.ValidationRules.Add(ObservableObject.GetPropertyName(() => this.PortOfJoining), () =>
                {
                    string message = string.Empty;
                    // Port of joining is required only for the two reliever report types; for
                    // example, OnboardOnly with a blank port passes, while RelieverOnly with a
                    // blank port fails.
                    if (!string.IsNullOrWhiteSpace(SelectedReportType)
                        && (SelectedReportType == Data.CrewListReportType.OnboardReliever.GetKeyValue() || SelectedReportType == Data.CrewListReportType.RelieverOnly.GetKeyValue())
                        && string.IsNullOrWhiteSpace(PortOfJoining))
                    {
                        message = "Port of joining cannot be blank.";
                    }
                    return message;
                });
            }

            if (!this.ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => this.JoiningDate)))
            {
                this.ValidationRules.Add(ObservableObject.GetPropertyName(() => this.JoiningDate), () =>
                {
                    string message = string.Empty;
                    if (!string.IsNullOrWhiteSpace(SelectedReportType)
                        && (SelectedReportType == Data.CrewListReportType.OnboardReliever.GetKeyValue() || SelectedReportType == Data.CrewListReportType.RelieverOnly.GetKeyValue())
                        && !JoiningDate.HasValue)
                    {
                        message = "Joining date cannot be blank.";
                    }
                    return message;
                });
            }

            if (!this.ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => this.SelectedFormat)))
            {
                this.ValidationRules.Add(ObservableObject.GetPropertyName(() => this.SelectedFormat), () =>
                {
                    string message = string.Empty;
                    if (string.IsNullOrWhiteSpace(SelectedFormat))
                    {
                        message = "Report format cannot be blank.";
                    }
                    return message;
                });
            }
        }

        /// <summary>
        /// Only the first edit after the dialog is clean marks it dirty and refreshes commands;
        /// while NavigationContext is null, edits mark nothing.
        /// </summary>
        private void AddCustomIsDirty()
        {
            if (this.NavigationContext != null && !this.NavigationContext.IsDirty)
            {
                AddIsDirty();
                RaiseCommandChanges();
            }
        }
        #endregion

        /// <summary>
        /// Looks up the template by the report's key value used as a file name. The previous
        /// cancellation token is released before a fresh one is created for this call. A
        /// cancellation yields null, and the finally block always clears the busy state.
        /// </summary>
        private async Task<ReportLight> GetReportParameters(ReportMaster reportName)
        {
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            ReportLight reportRequest = null;
            try
            {
                //Get Initial Report Parameter
                reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(reportName.GetKeyValue(), this.CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
            return reportRequest;
        }

        private async Task<string> InitiateReportRequest(ReportLight reportRequest)
        {
            #region Format
            // A format matching none of these branches keeps the ReportFormat that came back with
            // the template.
            if (SelectedFormat == Data.FileFormatTypes.FormatPDF.GetKeyValue())
            {
                reportRequest.ReportFormat = EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes.PDF;
            }
            else if (SelectedFormat == Data.FileFormatTypes.FormatTypeExcel.GetKeyValue())
            {
                reportRequest.ReportFormat = ReportExportTypes.XLS;
            }
            else if (SelectedFormat == Data.FileFormatTypes.FormatTypeMSWord.GetKeyValue())
            {
                reportRequest.ReportFormat = ReportExportTypes.DOCX;
            }
            #endregion

            //Here update the filter with data
            foreach (var parameter in reportRequest.ReportParameters)
            {
                if (parameter.ParameterName.Contains("@sVES_ID"))
                {
                    parameter.ValueToSet = new List<object> { _vesselId };
                }
                else if (parameter.ParameterName.Contains("@dFromDate"))
                {
                    // The from-date is always today, independent of JoiningDate.
                    parameter.ValueToSet = new List<object> { DateTime.Today.Date };
                }
                else if (parameter.ParameterName.Contains("@bIncludePlannedRelievers"))
                {
                    parameter.ValueToSet = new List<object> { IsShowPlannedReliever };
                }
                else if (parameter.ParameterName.Contains("@sPortOfJoining"))
                {
                    parameter.ValueToSet = new List<object> { PortOfJoining };
                }
                else if (parameter.ParameterName.Contains("@dDateOfJoining") && JoiningDate.HasValue)
                {
                    // Drops the time and marks the kind Unspecified, so only the calendar date is
                    // sent, with no local-time marking. With no JoiningDate, this parameter is
                    // left as loaded.
                    parameter.ValueToSet = new List<object> { DateTime.SpecifyKind(JoiningDate.Value.Date, DateTimeKind.Unspecified) };
                }
                else if (parameter.ParameterName.Contains("@bGetPassport"))
                {
                    parameter.ValueToSet = new List<object> { IsShowPassport };
                }
                else if (parameter.ParameterName.Contains("@bGetSeamansBook"))
                {
                    parameter.ValueToSet = new List<object> { IsShowSeamansBook };
                }
                else if (parameter.ParameterName.Contains("@bGetUSVisa"))
                {
                    parameter.ValueToSet = new List<object> { IsShowUSVisa };
                }
                else if (parameter.ParameterName.Contains("ShowPlaceOfBirth"))
                {
                    parameter.ValueToSet = new List<object> { IsShowPlaceOfBirth };
                }
                else if (parameter.ParameterName.Contains("ShowBirthPlace"))
                {
                    parameter.ValueToSet = new List<object> { IsShowPlaceOfBirth };
                }
                else if (parameter.ParameterName.Contains("@bFetchOnlySupernumeraries") && SelectedReportType == Data.CrewListReportType.SupernumerariesOnly.GetKeyValue())
                {
                    parameter.ValueToSet = new List<object> { true};
                }
            }
            // A cancelled post is swallowed and returns the empty string, which PrintReport treats
            // as failure.
            CancellationToken token = this.CreateCurrentCancelationToken();
            string reportId = string.Empty;
            this.AddIsBusy();
            try
            {
                reportId = await this.VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
            }
            catch (OperationCanceledException)
            {
            }
            this.RemoveIsBusy();
            return reportId;
        }

        /// <summary>
        /// The file name is the vessel name, a label for the report type, and a twelve-digit
        /// timestamp giving year, month, day, hour, minute and second, with no separator. For
        /// vessel "Alpha" with RelieverOnly, that is "Alpha_Crew List Reliever Report" followed by
        /// those digits.
        /// </summary>
        private void SendRequestMessengerForReport()
        {
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = _reportRequestId;
            if (SelectedReportType == Data.CrewListReportType.RelieverOnly.GetKeyValue())
            {
                request.ShortFileName = VesselName + "_Crew List Reliever Report" + DateTime.Now.ToString("yyMMddHHmmss");
            }
            else if (SelectedReportType == Data.CrewListReportType.OnboardOnly.GetKeyValue())
            {
                request.ShortFileName = VesselName + "_Crew List OnBoard Report" + DateTime.Now.ToString("yyMMddHHmmss");
            }
            else if (SelectedReportType == Data.CrewListReportType.OnboardReliever.GetKeyValue())
            {
                request.ShortFileName = VesselName + "_Crew List OnBoard + Reliever Report" + DateTime.Now.ToString("yyMMddHHmmss");
            }
            else if (SelectedReportType == Data.CrewListReportType.SupernumerariesOnly.GetKeyValue())
            {
                request.ShortFileName = VesselName + "_Crew Supernumeraries Report" + DateTime.Now.ToString("yyMMddHHmmss");
            }
            // Uses NavigationContext.ID, so a navigation context must be set when this runs; the
            // message carries the request id that the response will echo.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.ExternalSave, this.NavigationContext.ID));
        }

        private void CrewListReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // Responses for other requests are ignored.
            if (reportGenerationMessage != null && string.Equals(reportGenerationMessage.ResponseId, _reportRequestId))
            {
                if (!string.IsNullOrWhiteSpace(reportGenerationMessage.FilePath))
                {
                    if (!string.IsNullOrWhiteSpace(reportGenerationMessage.FilePath) && File.Exists(reportGenerationMessage.FilePath))
                    {
                        // Opens the file with the shell's default handler for its type; a path
                        // given but no file on disk does nothing and raises no alert.
                        Process.Start(reportGenerationMessage.FilePath);
                    }
                }
                else
                {
                    // A matching response without a file path counts as a failed generation.
                    this.VMService.DialogService.AlertOnUI(MessageType.UnExpectedError, "Sorry! Could not generate report.");
                }
            }
        }

        /// <summary>
        /// Empties and drops both lookup lists; dropping the command makes a later PrintCommand
        /// access build a new one.
        /// </summary>
        public override void Cleanup()
        {
            if (_reportTypeList != null)
            {
                _reportTypeList.Clear();
                _reportTypeList = null;
            }

            if (_formatList != null)
            {
                _formatList.Clear();
                _formatList = null;
            }

            _printCommand = null;

            base.Cleanup();
        }

    }
}
