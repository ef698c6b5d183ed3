/*
 * Drives a dialog that builds a crew member's CV report. The user picks a report layout, the
 * sections to include, a destination and, when one is needed, a file format. RefreshAsync loads
 * the crew member, the current user and that user's email detail, then subscribes ReportCreated to
 * the notification service's queue responses; Cleanup removes that subscription. Create fetches
 * the report definition for the chosen layout, fills its parameters from the include flags, starts
 * the request and announces it through the messenger with the returned id. When the matching queue
 * response arrives, ReportCreated clears the busy state and, for the email destination, opens a
 * mail with the file attached.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using Microsoft.Practices.ServiceLocation;
    using EvraTo.Contracts.Custom.Security;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Crew;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Crew.ViewModel.Data;
    using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Crew.ViewModel.Data.Helper;
    using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
    using CrewSearchResultViewModel = EvraTo.Framework.Common.Module.ViewModelBase.CrewSearchResultViewModel;

    /// <summary>
    /// View Model for Create Member CV Window
    /// </summary>
    public class CreateMemberCVViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Detail of the current user, loaded after the user id is known; only its EmailId is used,
        /// as the recipient in OpenOutlookWithAttachment.
        /// </summary>
        private UserDetailMain _userEmailDetail;
        private string _crewId;
        /// <summary>
        /// Base name for the generated file, built in Create from rank, name and "_CV" with slashes
        /// removed.
        /// </summary>
        private string _customFileName;
        /// <summary>
        /// Id returned by InitiateReportRequest; SendRequestMessenger sends it as RequestId and
        /// ReportCreated acts only on responses whose ResponseId equals it.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Path picked in the save dialog; it is only assigned when the destination is SaveToFile.
        /// </summary>
        private string _filePath;
        private string _userId;
        private string _crewFullName;
        private string _crewRank;
        private bool _isCustomReport;
        private bool _isEnableFormatType;
        private List<ReportDestinationTypes> _destinationList;
        private List<Lookup> _formatList;
        private List<FormatTypes> _formatTypeList;
        private string _selectedFromat;
        private FormatTypes? _selectedReportType;
        private ReportDestinationTypes? _selectedDestination;
        private bool _isFormatReadOnly;
        private bool _isRequiredFormat;
        private bool _isIncludeDocuments;
        private bool _isIncludeNotes;
        private bool _isIncludeMedicalResords;
        private bool _isIncludeServiceDetails;
        private bool _isIncludeAddress;
        private bool _isIncludePicture;
        private bool _isInlcudeBioData;
        private bool _isIncludeOnShoreHistory;
        private bool _isIncludeSummaryOfCompetence;
        private bool _isIncludeContact;
        private RelayCommand _createCommand;
        private RelayCommand _reportGenerationTypeChangedCommand;
        /// <summary>
        /// Starts true so a freshly opened dialog is in default-report mode before any layout is
        /// chosen.
        /// </summary>
        private bool _isDefaultReport = true;

        /// <summary>
        /// Gets or sets Crew Full Name
        /// </summary>
        public string CrewFullName
        {
            get
            {
                return _crewFullName;
            }

            set
            {
                Set(() => CrewFullName, ref _crewFullName, value);
            }
        }

        /// <summary>
        /// Gets or sets Crew Rank
        /// </summary>
        public string CrewRank
        {
            get
            {
                return _crewRank;
            }

            set
            {
                Set(() => CrewRank, ref _crewRank, value);
            }
        }

        /// <summary>
        /// Gets or sets listing of Report related data
        /// </summary>
        public bool IsDefaultReport
        {
            get
            {
                return _isDefaultReport;
            }

            set
            {
                Set(() => IsDefaultReport, ref _isDefaultReport, value);
            }
        }

        /// <summary>
        /// Gets or sets listing of Report related data
        /// </summary>
        public bool IsCustomReport
        {
            get
            {
                return _isCustomReport;
            }

            set
            {
                Set(() => IsCustomReport, ref _isCustomReport, value);
            }
        }

        /// <summary>
        /// Gets or sets listing of Report related data
        /// </summary>
        public bool IsEnableFormatType
        {
            get
            {
                return _isEnableFormatType;
            }

            set
            {
                Set(() => IsEnableFormatType, ref _isEnableFormatType, value);
            }
        }

        /// <summary>
        /// Gets or sets listing of Destination dropdown
        /// </summary>
        public List<ReportDestinationTypes> DestinationList
        {
            get
            {
                return _destinationList;
            }

            set
            {
                Set(() => DestinationList, ref _destinationList, value);
            }
        }

        /// <summary>
        /// Gets or sets listing of Format Type
        /// </summary>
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

        /// <summary>
        /// Gets or sets listing of Format Type
        /// </summary>
        public List<FormatTypes> FormatTypeList
        {
            get
            {
                return _formatTypeList;
            }

            set
            {
                Set(() => FormatTypeList, ref _formatTypeList, value);
            }
        }

        /// <summary>
        /// Gets or sets selected Format
        /// </summary>
        public string SelectedFormat
        {
            get
            {
                return _selectedFromat;
            }

            set
            {
                Set(() => SelectedFormat, ref _selectedFromat, value);
                // CanCreate checks SelectedFormat whenever a format is required, so the Create
                // command must be re-queried after each change.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Gets or sets selected Report Type
        /// </summary>
        public FormatTypes? SelectedReportType
        {
            get
            {
                return _selectedReportType;
            }

            set
            {
                Set(() => SelectedReportType, ref _selectedReportType, value);
                // Atlas and APEXC002a layouts use neither default nor custom mode; clearing both
                // flags makes ReportGenerationTypeChanged take its last branch and switch every
                // section off.
                if ((SelectedReportType == FormatTypes.FormatTypeAtlas) || (SelectedReportType == FormatTypes.FormatTypeAPEXC002a))
                {
                    IsDefaultReport = false;
                    IsCustomReport = false;
                    ReportGenerationTypeChanged();
                }
                else
                {
                    // Any other layout only turns the default flag back on;
                    // ReportGenerationTypeChanged is not called here, so the include flags keep
                    // their current values and IsCustomReport is left as it was.
                    IsDefaultReport = true;
                }

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Gets or sets selected Destination
        /// </summary>
        public ReportDestinationTypes? SelectedDestination
        {
            get
            {
                return _selectedDestination;
            }

            set
            {
                // Set returns true only when the value actually changed, so selecting the same
                // destination again leaves the format and its flags untouched.
                if (Set(() => SelectedDestination, ref _selectedDestination, value))
                {
                    if (SelectedDestination != null)
                    {
                        // Showing on screen needs no file format: any chosen format is cleared and
                        // the format field is locked and made optional, so CanCreate ignores it.
                        if (SelectedDestination == ReportDestinationTypes.ToScreen)
                        {
                            if (SelectedFormat != null)
                            {
                                SelectedFormat = null;
                            }

                            IsFormatReadOnly = true;
                            IsRequiredFormat = false;
                        }
                        else
                        {
                            IsFormatReadOnly = false;
                            IsRequiredFormat = true;
                            // Other destinations require a format and default to PDF when
                            // FormatList holds it. FormatList must already be filled, because
                            // FirstOrDefault throws ArgumentNullException on a null list. If no
                            // PDF entry exists, SelectedFormat keeps its value, which may be null
                            // and then keeps Create disabled.
                            var lookup = FormatList.FirstOrDefault(x => x.Identifier == EnumsHelper.GetKeyValue(FileFormatTypes.FormatPDF));

                            if (lookup != null)
                            {
                                SelectedFormat = lookup.Identifier;
                            }
                        }
                    }

                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is enabled or not
        /// </summary>
        public bool IsFormatReadOnly
        {
            get
            {
                return _isFormatReadOnly;
            }

            set
            {
                Set(() => IsFormatReadOnly, ref _isFormatReadOnly, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Format is required
        /// </summary>
        public bool IsRequiredFormat
        {
            get
            {
                return _isRequiredFormat;
            }

            set
            {
                Set(() => IsRequiredFormat, ref _isRequiredFormat, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Documents are included or not
        /// </summary>
        public bool IsIncludeDocuments
        {
            get
            {
                return _isIncludeDocuments;
            }

            set
            {
                Set(() => IsIncludeDocuments, ref _isIncludeDocuments, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Notes are included or not
        /// </summary>
        public bool IsIncludeNotes
        {
            get
            {
                return _isIncludeNotes;
            }

            set
            {
                Set(() => IsIncludeNotes, ref _isIncludeNotes, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Medical Resords are included or not
        /// </summary>
        public bool IsIncludeMedicalRecords
        {
            get
            {
                return _isIncludeMedicalResords;
            }

            set
            {
                Set(() => IsIncludeMedicalRecords, ref _isIncludeMedicalResords, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether service details are included or not
        /// </summary>
        public bool IsIncludeServiceDetails
        {
            get
            {
                return _isIncludeServiceDetails;
            }

            set
            {
                Set(() => IsIncludeServiceDetails, ref _isIncludeServiceDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Address are included or not
        /// </summary>
        public bool IsIncludeAddress
        {
            get
            {
                return _isIncludeAddress;
            }

            set
            {
                Set(() => IsIncludeAddress, ref _isIncludeAddress, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Picture are included or not
        /// </summary>
        public bool IsIncludePicture
        {
            get
            {
                return _isIncludePicture;
            }

            set
            {
                Set(() => IsIncludePicture, ref _isIncludePicture, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether BioData are included or not
        /// </summary>
        public bool IsIncludeBioData
        {
            get
            {
                return _isInlcudeBioData;
            }

            set
            {
                Set(() => IsIncludeBioData, ref _isInlcudeBioData, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether OnShore History are included or not
        /// </summary>
        public bool IsIncludeOnShoreHistory
        {
            get
            {
                return _isIncludeOnShoreHistory;
            }

            set
            {
                Set(() => IsIncludeOnShoreHistory, ref _isIncludeOnShoreHistory, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Summary of Competence are included or not
        /// </summary>
        public bool IsIncludeSummaryOfCompetence
        {
            get
            {
                return _isIncludeSummaryOfCompetence;
            }

            set
            {
                Set(() => IsIncludeSummaryOfCompetence, ref _isIncludeSummaryOfCompetence, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Contact are included or not
        /// </summary>
        public bool IsIncludeContact
        {
            get
            {
                return _isIncludeContact;
            }

            set
            {
                Set(() => IsIncludeContact, ref _isIncludeContact, value);
            }
        }

        /// <summary>
        /// Gets command to Create Cv
        /// </summary>
        public RelayCommand CreateCommand
        {
            get
            {
                // Created on first read with CanCreate as its guard, so any code that reads
                // CreateCommand, RaiseCommandChanges included, brings it into being.
                return _createCommand ?? (_createCommand = new RelayCommand(Create, CanCreate));
            }
        }

        /// <summary>
        /// Gets command to change report generation type
        /// </summary>
        public RelayCommand ReportGenerationTypeChangeCommand
        {
            get
            {
                return _reportGenerationTypeChangedCommand ?? (_reportGenerationTypeChangedCommand = new RelayCommand(ReportGenerationTypeChanged));
            }
        }

        /// <summary>
        /// Initializes a new instance of the CreateMemberCVViewModel class.
        /// </summary>
        public CreateMemberCVViewModel()
            : base("Create CV", "Create CV")
        {
            ShowTransparentBackground = true;
            // In the designer, sample header values and the dropdown lists are filled so the
            // layout can be previewed without loading data.
            if (IsInDesignMode)
            {
                CrewFullName = "DOE ,John Michael ";
                CrewRank = "Second Engineer";
                CreateDropDownListsFromEnums();
                IsEnableFormatType = false;
            }
        }

        /// <summary>
        /// Method to get report parameters based on selected type
        /// </summary>
        /// <param name="token">Cancellation Token</param>
        /// <returns>Report Parameters</returns>
        private async Task<ReportLight> GetReportParameters(CancellationToken token)
        {
            // The busy marker is removed in the finally block whether the lookup succeeds, is
            // cancelled or throws.
            AddIsBusy();
            ReportLight reportRequest = null;
            try
            {
                string reportIdentifier = string.Empty;

                // Each known layout maps to one report definition key, for example FormatTypeBGI
                // to rptCrew_eSign_BioData_BGI. A null or unlisted layout leaves the identifier
                // empty, so no service call is made and null is returned.
                if (SelectedReportType == FormatTypes.FormatTypeEvraTo)
                {
                    reportIdentifier = EnumsHelper.GetKeyValue(ReportMaster.rptCrew_eSign_BioData);
                }

                if (SelectedReportType == FormatTypes.FormatTypeBGI)
                {
                    reportIdentifier = EnumsHelper.GetKeyValue(ReportMaster.rptCrew_eSign_BioData_BGI);
                }

                if (SelectedReportType == FormatTypes.FormatTypeITM)
                {
                    reportIdentifier = EnumsHelper.GetKeyValue(ReportMaster.rptCrew_eSign_BioData_ITM);
                }

                if (SelectedReportType == FormatTypes.FormatTypeAtlas)
                {
                    reportIdentifier = EnumsHelper.GetKeyValue(ReportMaster.rptCrew_Biodata_N_Atlas_Standard);
                }

                if (SelectedReportType == FormatTypes.FormatTypeAPEXC002a)
                {
                    reportIdentifier = EnumsHelper.GetKeyValue(ReportMaster.rptCrew_Biodata_PEME);
                }

                if (!string.IsNullOrWhiteSpace(reportIdentifier))
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(reportIdentifier, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Null here means no matching layout, a cancelled lookup or no definition returned;
            // Create then skips the request entirely.
            return reportRequest;
        }

        /// <summary>
        /// Method to Initiate a report request
        /// </summary>
        /// <param name="reportRequest">Selected Report</param>
        /// <param name="token">Cancellation Token</param>
        /// <returns>Report Generation Id</returns>
        private async Task<string> InitiateReportRequest(ReportLight reportRequest, CancellationToken token)
        {
            // The export format starts at NA and only Excel and Word selections change it, so PDF
            // or no format at all are sent as NA.
            reportRequest.ReportFormat = ReportExportTypes.NA;
            if (SelectedFormat == EnumsHelper.GetKeyValue(FileFormatTypes.FormatTypeExcel))
            {
                reportRequest.ReportFormat = ReportExportTypes.Excel;
            }

            if (SelectedFormat == EnumsHelper.GetKeyValue(FileFormatTypes.FormatTypeMSWord))
            {
                reportRequest.ReportFormat = ReportExportTypes.Word;
            }

            // Parameters are matched by substring, so a name only has to contain the marker. When
            // one name contains several markers, the later checks overwrite the earlier values.
            // Every value is wrapped in a one-element list.
            foreach (var p in reportRequest.ReportParameters)
            {
                if (p.ParameterName.Contains("@sCRWID"))
                {
                    p.ValueToSet = new List<object>() { _crewId }; // this crew id of crew primary key
                }

                if (p.ParameterName.Contains("DisplayAddress"))
                {
                    p.ValueToSet = new List<Object>() { IsIncludeAddress };
                }

                if (p.ParameterName.Contains("DisplayIdentificationDocuments"))
                {
                    p.ValueToSet = new List<Object>() { IsIncludeDocuments };
                }

                // Certificates follow the same documents switch as identification documents, so
                // both appear or disappear together.
                if (p.ParameterName.Contains("DisplayCertificates"))
                {
                    p.ValueToSet = new List<Object>() { IsIncludeDocuments };
                }

                if (p.ParameterName.Contains("DisplaySummaryOfCompetence"))
                {
                    p.ValueToSet = new List<Object>() { IsIncludeSummaryOfCompetence };
                }

                if (p.ParameterName.Contains("DisplayOnBoardDetails"))
                {
                    p.ValueToSet = new List<Object>() { IsIncludeServiceDetails };
                }

                if (p.ParameterName.Contains("DisplayOnShoreDetails"))
                {
                    p.ValueToSet = new List<Object>() { IsIncludeOnShoreHistory };
                }

                if (p.ParameterName.Contains("DisplayMedicalHistory"))
                {
                    p.ValueToSet = new List<Object>() { IsIncludeMedicalRecords };
                }

                if (p.ParameterName.Contains("DisplayGeneralRemarks"))
                {
                    p.ValueToSet = new List<Object>() { IsIncludeNotes };
                }

                if (p.ParameterName.Contains("DisplayImage"))
                {
                    // The PEME report always gets the picture, whatever IsIncludePicture says;
                    // every other report follows the checkbox.
                    p.ValueToSet = reportRequest.Filename == EnumsHelper.GetKeyValue(ReportMaster.rptCrew_Biodata_PEME) ?
                        new List<Object>() { true } : new List<Object>() { IsIncludePicture };
                }

                if (p.ParameterName.Contains("DisplayContactDetails"))
                {
                    p.ValueToSet = new List<Object>() { IsIncludeContact };
                }

                if (p.ParameterName.Contains("@sUSR_ID"))
                {
                    p.ValueToSet = new List<object>() { _userId }; // to fetch document detail for this user
                }

                // Documents are always restricted to the primary or most recently issued ones; no
                // checkbox controls this.
                if (p.ParameterName.Contains("bIsOnlyPrimaryOrRecentIssuedDoc"))
                {
                    p.ValueToSet = new List<object>() { true };
                }

                if (p.ParameterName.Contains("sDocumentAttributeTableName"))
                {
                    // The key of the APEXC002a layout is passed as the attribute table name,
                    // whichever layout is selected.
                    p.ValueToSet = new List<object>() { EnumsHelper.GetKeyValue(FormatTypes.FormatTypeAPEXC002a) };
                }
            }

            string reportId = null;
            AddIsBusy();
            try
            {
                // The returned id links this request to a later queue response. It stays null
                // after a cancellation, and Create treats a null or blank id as a failed request.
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
        /// Method executed on queue listener callback
        /// </summary>
        /// <param name="sender">Listener</param>
        /// <param name="reportGenerationMessage">Queue response</param>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // The notification service raises responses for every request, so only the one whose
            // ResponseId matches the current request is handled here. Any other response,
            // including one meant for a different window, is ignored. Only an empty response
            // shows the failure alert.
            if (reportGenerationMessage != null && string.Equals(reportGenerationMessage.ResponseId, _reportRequestId))
            {
                // The busy state set up for the request is cleared only when its own response
                // comes back.
                RemoveIsBusy();
                // Only the email destination needs work here; for the other destinations, the
                // flags sent in SendRequestMessenger describe what happens to the file. A response
                // without a file path does nothing beyond clearing busy.
                if (!string.IsNullOrWhiteSpace(reportGenerationMessage.FilePath) && SelectedDestination == ReportDestinationTypes.AttachToEmail)
                {
                    // Without Outlook the user is told the file cannot be attached, and no mail is
                    // opened.
                    if (!OutlookMailHelper.IsOutlookInstalled())
                    {
                        VMService.DialogService.AlertOnUI(MessageType.RemoteError, "The selected documents cannot be attached to email as Outlook is not configured on your system.");
                    }
                    else
                    {
                        OpenOutlookWithAttachment(reportGenerationMessage.FilePath);
                    }
                }
            }
            else if (reportGenerationMessage == null)
            {
                VMService.DialogService.AlertOnUI(MessageType.RemoteError, "Sorry! Could not generate report.");
            }
        }

        /// <summary>
        /// Method to send user messenger on Queue for further
        /// </summary>
        private void SendRequestMessenger()
        {
            string shortFilename = string.Empty;
            // Describes the pending download to whoever receives CustomQueueRequest changes. The
            // file is opened afterwards unless it is meant for email, and the downloaded message
            // is shown only when saving to a file.
            CustomQueueRequest customQueueRequest = new CustomQueueRequest()
            {
                RequestId = _reportRequestId,
                HideDownloadedDocumentOnUI = true,
                FailureMessage = "Sorry! Could not generate report.",
                OpenDownloadedFile = SelectedDestination != ReportDestinationTypes.AttachToEmail,
                ShowFileDownloadedMessage = SelectedDestination == ReportDestinationTypes.SaveToFile
            };
            // SaveToFile uses the full path from the save dialog. Other destinations get a
            // generated short name: the base name plus a twelve-digit timestamp running from
            // two-digit year down to seconds, so repeated runs get different names.
            if (SelectedDestination == ReportDestinationTypes.SaveToFile)
            {
                customQueueRequest.FilePath = _filePath;
                shortFilename = Path.GetFileName(_filePath);
            }
            else
            {
                customQueueRequest.ShortFileName = string.Format("{0}_{1}", _customFileName, DateTime.Now.ToString("yyMMddHHmmss"));
                shortFilename = customQueueRequest.ShortFileName;
            }

            customQueueRequest.SuccessMessage = string.Format("Success! The file {0} has been saved.", shortFilename);
            // Sent with this window's navigation id so the receiver can tie the request to this
            // context.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Changed, NavigationContext.ID));
        }

        /// <summary>
        /// Initialises OVerride
        /// </summary>
        protected override void Initialise()
        {
            // Fills the layout, format and destination lists and their default selections before
            // the base initialisation runs.
            CreateDropDownListsFromEnums();
            base.Initialise();
        }

        /// <summary>
        /// Refresh Override
        /// </summary>
        /// <param name="parameter">Selected Crew</param>
        public override async Task RefreshAsync(object parameter)
        {
            // Refresh switches on the same five sections that custom and default modes keep on,
            // but does not switch the other sections off.
            IsIncludeBioData = true;
            IsIncludeDocuments = true;
            IsIncludeSummaryOfCompetence = true;
            IsIncludePicture = true;
            IsIncludeServiceDetails = true;

            if (parameter != null)
            {
                ReleaseCurrentCancelationToken();
                // A fresh token is made for these loads after the current one is released.
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                // Crew header and current user load in parallel. The email lookup waits for both
                // because it needs the _userId set by GetCurrentUser.
                await Task.WhenAll(GetCrewBasicDetails(parameter, token), GetCurrentUser(token));
                await GetUserEmailDetail(token);
                RemoveIsBusy();
            }

            // Format type selection and the required-format flag start off after each refresh,
            // whatever the loads returned.
            IsEnableFormatType = false;
            IsRequiredFormat = false;

            // From here on, queue responses reach ReportCreated, which filters them by request id;
            // Cleanup unhooks this handler.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Reading CreateCommand creates the command if it does not exist yet, so its
            // CanExecute state is re-evaluated before the base class raises its own commands.
            if (CreateCommand != null)
            {
                CreateCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Applies one of three section presets. Default mode fixes a standard set and locks format
        /// types. Custom mode switches on five core sections, leaves address, contact, shore
        /// history, notes and medical as the user set them, and enables format types. When neither
        /// flag is set, as for Atlas and APEXC002a, all ten sections are switched off.
        /// </summary>
        private void ReportGenerationTypeChanged()
        {
            if (IsDefaultReport)
            {
                IsIncludeAddress = false;
                IsIncludeContact = false;
                IsIncludeOnShoreHistory = false;
                IsIncludeNotes = false;
                IsIncludeMedicalRecords = false;
                IsIncludeBioData = true;
                IsIncludePicture = true;
                IsIncludeDocuments = true;
                IsIncludeSummaryOfCompetence = true;
                IsIncludeServiceDetails = true;
                IsEnableFormatType = false;
            }
            else if (IsCustomReport)
            {
                IsIncludeBioData = true;
                IsIncludeDocuments = true;
                IsIncludeServiceDetails = true;
                IsIncludePicture = true;
                IsIncludeSummaryOfCompetence = true;
                IsEnableFormatType = true;
                // In custom mode the Create command is re-queried right away.
                RaiseCommandChanges();
            }
            else
            {
                IsIncludeAddress = false;
                IsIncludeContact = false;
                IsIncludeBioData = false;
                IsIncludePicture = false;
                IsIncludeSummaryOfCompetence = false;
                IsIncludeOnShoreHistory = false;
                IsIncludeServiceDetails = false;
                IsIncludeDocuments = false;
                IsIncludeNotes = false;
                IsIncludeMedicalRecords = false;
                IsEnableFormatType = false;
            }
        }

        /// <summary>
        /// Method executed once commad is requested
        /// </summary>
        /// <returns>canUser</returns>
        protected bool CanCreate()
        {
            // Create is allowed only with a layout, a destination, a format whenever one is
            // required, and a navigation context that is not busy. For example, ToScreen makes
            // IsRequiredFormat false, so a null format still passes, while SaveToFile with no
            // format fails.
            return (SelectedReportType != null) &&
                (SelectedDestination != null) &&
                ((IsRequiredFormat == false) || (SelectedFormat != null)) &&
                NavigationContext != null &&
                !NavigationContext.IsBusy;
        }

        /// <summary>
        /// Command method
        /// </summary>
        protected async void Create()
        {
            // Example: rank "A/B" and name "X" give "A/B_X_CV", which becomes "AB_X_CV" once
            // slashes are removed, so the name holds no folder separator.
            _customFileName = CrewRank + "_" + CrewFullName + "_CV";
            _customFileName = _customFileName.Replace("/", "");

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            if (SelectedDestination == ReportDestinationTypes.SaveToFile)
            {
                string customFilePath = string.Empty;
                // The selected format's identifier is passed as the dialog filter.
                var parameters = new FileDialogParameters(false) { FileName = _customFileName, Filter = SelectedFormat };
                VMService.DialogService.SaveFileDialog(parameters, delegate (bool? res, FileDialogParameters param)
                {
                    // The callback records the path only when the user confirms. A cancelled
                    // dialog leaves it empty, and Create returns before anything is requested.
                    if (res.HasValue && res.Value)
                    {
                        customFilePath = param.FileName;
                    }
                });
                _filePath = customFilePath;
                if (string.IsNullOrWhiteSpace(_filePath))
                {
                    return;
                }
            }

            //Fetching report parameters for the selected report type
            var reportRequest = await GetReportParameters(token);
            if (reportRequest != null)
            {
                // The friendly name is the file name without folder or extension; for example,
                // "C:\Out\AB_X_CV.pdf" gives "AB_X_CV". When no file was chosen, _filePath may be
                // null, and then so is the name.
                reportRequest.FriendlyFileName = Path.GetFileNameWithoutExtension(_filePath);

                _reportRequestId = await InitiateReportRequest(reportRequest, token);

                // A blank id means the request was not accepted or was cancelled, so no download
                // is announced.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    SendRequestMessenger();
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report will be downloaded shortly.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.RemoteError, "The request could not be completed. Please try again.");
                }
            }

            // For AttachToEmail, CloseAfterSave is not called and the busy state is left to
            // ReportCreated, which clears it and opens the mail when the matching response
            // arrives. Other destinations close only when a report definition was found.
            if (SelectedDestination != ReportDestinationTypes.AttachToEmail)
            {
                RemoveIsBusy();
                if (reportRequest != null)
                {
                    CloseAfterSave();
                }
            }
        }

        /// <summary>
        /// Method to fetch details for selected crew in R
        /// </summary>
        /// <param name="parameter">Selected parameter type</param>
        /// <param name="token">Calcellion token for request</param>
        private async Task GetCrewBasicDetails(object parameter, CancellationToken token)
        {
            CrewPreview crewMemberData = null;

            // The crew id can come from several list, detail and search row types or from a plain
            // string. An unrecognised parameter leaves _crewId as it was, and the header lookup
            // still runs with that value.
            if (parameter is BaseScrollItem<CrewWorkingList>)
            {
                _crewId = ((BaseScrollItem<CrewWorkingList>)parameter).Entity.CrewId;
            }
            else if (parameter is EvraTo.Framework.Common.Module.ViewModelBase.CrewListDetailViewModel)
            {
                _crewId = ((EvraTo.Framework.Common.Module.ViewModelBase.CrewListDetailViewModel)parameter).CrewId;
            }
            else if (parameter is EvraTo.Framework.Crew.ViewModel.EntityWrapper.CrewListDetailViewModel)
            {
                _crewId = ((EvraTo.Framework.Crew.ViewModel.EntityWrapper.CrewListDetailViewModel)parameter).CrewId;
            }
            else if (parameter is LineupCrewDetailViewModel)
            {
                _crewId = ((LineupCrewDetailViewModel)parameter).CrewId;
            }
            else if (parameter is CrewServicePlannedDetailViewModel)
            {
                _crewId = ((CrewServicePlannedDetailViewModel)parameter).CrewId;
            }
            else if (parameter is CrewSearchResultViewModel)
            {
                _crewId = ((CrewSearchResultViewModel)parameter).CrewId;
            }
            else if (parameter is CrewPreview)
            {
                _crewId = ((CrewPreview)parameter).CrewId;
            }
            else if (parameter is string)
            {
                _crewId = parameter as string;
            }

            try
            {
                // A cancelled lookup is swallowed and leaves the header fields unchanged.
                crewMemberData = await VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(_crewId, token);
            }
            catch (OperationCanceledException)
            {
            }

            if (crewMemberData != null)
            {
                // The name comes from the wrapper's FullName and the rank from the wrapped entity.
                CrewSummaryHeaderWrapper crewBasicDetails = new CrewSummaryHeaderWrapper(crewMemberData);
                CrewFullName = crewBasicDetails.FullName;
                CrewRank = crewBasicDetails.Entity.Rank;
            }
        }

        /// <summary>
        /// Method to fetch details for current user
        /// </summary>
        /// <param name="token">Calcellion token for request</param>
        private async Task GetCurrentUser(CancellationToken token)
        {
            User user = null;
            try
            {
                // The token is not passed to this call. A cancellation is still ignored, and a
                // missing user leaves _userId unchanged.
                user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }

            if (user != null)
            {
                _userId = user.UserId;
            }
        }

        /// <summary>
        /// Opens a new mail to the current user's own address with the crew name and rank in the
        /// subject; for example, name "X" and rank "AB" give "X - AB CV". Nothing happens when no
        /// email address is known.
        /// </summary>
        private void OpenOutlookWithAttachment(string filePath)
        {
            if (_userEmailDetail != null && !string.IsNullOrWhiteSpace(_userEmailDetail.EmailId))
            {
                string to = _userEmailDetail.EmailId;
                string cc = string.Empty;
                string subject = string.Format("{0} - {1} CV", CrewFullName, CrewRank);
                string bodyText = string.Empty;
                bool includePreviousHistory = false;
                // The file is attached only if it exists on disk; otherwise the mail opens with no
                // attachment.
                List<string> attachments = (string.IsNullOrWhiteSpace(filePath) || !System.IO.File.Exists(filePath)) ? null : new List<string>() { filePath };
                OutlookMailHelper.OpenMail(to, cc, subject, bodyText, includePreviousHistory, attachments);
            }
        }

        /// <summary>
        /// Needs _userId, so RefreshAsync calls it only after GetCurrentUser has finished. A
        /// cancellation leaves the earlier detail in place.
        /// </summary>
        private async Task GetUserEmailDetail(CancellationToken token)
        {
            try
            {
                _userEmailDetail = await VMService.DataService.SSSharedAPI.GetUserDetailById(_userId, token);
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Method to create Dropdownlists
        /// </summary>
        public void CreateDropDownListsFromEnums()
        {
            // Formats are built before destinations, so FormatList exists before the destination
            // setter can read it. The ToScreen default does not read it, but any later change to
            // another destination does.
            CreateListForFormatType();
            CreateListForFormats();
            CreateListForDestination();
        }

        /// <summary>
        /// Method to create FormatTypes Dropdownlist
        /// </summary>
        public void CreateListForFormatType()
        {
            FormatTypeList = new List<FormatTypes>();
            int index = 0;
            // Layouts are ordered by enum name, not by numeric value. Inserting at the running
            // index appends each one, so that order is kept.
            foreach (FormatTypes foo in EnumsHelper.GetValues<FormatTypes>().OrderBy(x => x.ToString()))
            {
                FormatTypeList.Insert(index++, foo);
            }

            if (FormatTypeList != null && FormatTypeList.Any() && FormatTypeList.Any(x => x.Equals(FormatTypes.FormatTypeEvraTo)))
            {
                // The EvraTo layout is selected by default. This goes through the setter, which
                // switches to default mode and re-evaluates CanCreate.
                SelectedReportType = FormatTypeList.First(x => x.Equals(FormatTypes.FormatTypeEvraTo));
            }
        }

        /// <summary>
        /// Method to create Formats Dropdownlist
        /// </summary>
        public void CreateListForFormats()
        {
            FormatList = new List<Lookup>();
            List<Lookup> lookups = new List<Lookup>();

            foreach (FileFormatTypes foo in EnumsHelper.GetValues<FileFormatTypes>())
            {
                // Identifier holds the key value that SelectedFormat and InitiateReportRequest
                // compare against; Description is the text shown in the list.
                lookups.Add(new Lookup() { Identifier = EnumsHelper.GetKeyValue(foo), Description = EnumsHelper.GetDescription(foo) });
            }

            FormatList = lookups;
        }

        /// <summary>
        /// Method to create DestinationTypes Dropdownlist
        /// </summary>
        public void CreateListForDestination()
        {
            DestinationList = new List<ReportDestinationTypes>();
            int index = 0;
            foreach (ReportDestinationTypes foo in EnumsHelper.GetValues<ReportDestinationTypes>())
            {
                DestinationList.Insert(index++, foo);
            }

            // Defaults to ToScreen through the setter, which locks the format field and makes it
            // optional. First would throw if ToScreen were absent from the list.
            SelectedDestination = DestinationList.First(x => x.Equals(ReportDestinationTypes.ToScreen));
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Backing fields are cleared directly so no change notifications or setter side
            // effects run during teardown, such as the destination setter reading the already
            // cleared FormatList.
            if (_destinationList != null)
            {
                _destinationList.Clear();
                _destinationList = null;
            }

            if (_formatList != null)
            {
                _formatList.Clear();
                _formatList = null;
            }

            if (_formatTypeList != null)
            {
                _formatTypeList.Clear();
                _formatTypeList = null;
            }

            _selectedDestination = null;
            _selectedReportType = null;
            _userEmailDetail = null;
            _createCommand = null;
            _reportGenerationTypeChangedCommand = null;
            // Unhooks the handler added in RefreshAsync so queue responses no longer reach this
            // instance.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
    }
}
