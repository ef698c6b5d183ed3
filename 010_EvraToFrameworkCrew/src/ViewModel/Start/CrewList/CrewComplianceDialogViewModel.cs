/*
 * Holds the state and commands behind a crew compliance dialog: search filters (vessel, rank,
 * crew, sign-on and sign-off dates, core certificate rank), counters for compliant, warning and
 * non-compliant documents and core certificate statuses, and the grid collections that show
 * results. Every property setter raises change notification through Set, and several setters also
 * have side effects: toggling the core certificate check can rerun Search, and toggling
 * view-by-template rebuilds the grid's grouping. Commands are created on first access and route to
 * export, notes export to PDF or Outlook email, LMS email, navigation and search handlers. Most of
 * their guards depend on IsCoreCertificateCheck, a non-empty CrewComplianceDetails and Validate.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.CrewCompliance;
using EvraTo.Framework.Common.Model.CrewNotifications;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Crew.ViewModel.Lookups;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using static EvraTo.Framework.Common.Constant;
using Spire.Doc;
using Spire.Doc.Documents;
using Spire.Doc.Fields;
using EvraTo.Framework.Crew.Model;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewComplianceDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Together with a module security permission, gates ShowCoreCertificateCheckView. Its
        /// default of false keeps that view hidden whatever the permission says.
        /// </summary>
        private bool _isNewCompliance = false;
        private decimal _emailDownloadLimit;
        private CrewPersonalDetailsEntityResponse _crwPersonalDetails;

        private CrewSearchResultViewModel _crewDetails;
        /// <summary>
        /// Added to the grid's group descriptors only when IsViewByTemplate turns true, and always
        /// after _groupByDocType, so template groups sit inside document type groups.
        /// </summary>
        private GroupDescriptor _groupByDocTemplate;
        private GroupDescriptor _groupByDocType;
        private List<ComplianceLookup> _complianceLookup;
        private List<Lookup> _searchFilters;
        private ComplianceDetails _complianceDetails;
        /// <summary>
        /// Cleared on every assignment of CrewSignOn or CrewSignOff, so a service id never outlives
        /// a change to the date range it came from.
        /// </summary>
        private string _serviceId;
        private User _user;
        /// <summary>
        /// SendLMSEmail uses this only when it is non-null and has a non-blank primary email; its
        /// PCN is passed to the training template lookup.
        /// </summary>
        private ComplianceCrewSummary _crewMemberData = null;
        /// <summary>
        /// Filled by GetCrewTrainingNotificationTemplateByCriteria and read right after that call
        /// is awaited. Its success flag decides between opening Outlook and showing its message as
        /// a warning; if it stays null, SendLMSEmail does nothing further.
        /// </summary>
        private CrewTrainingNotification _trainingNotificationTemplate = null;
        List<string> _excludedRankId;
        private bool _isInitialLoad;
        private string _lastComplianceSearchKey = string.Empty;
        private string _lastCoreCertificateCheckSearchKey = string.Empty;

        #endregion

        #region Properties

        public string DocumentId
        {
            get { return _documentId; }
            set { Set(() => DocumentId, ref _documentId, value); }
        }

        public string CrewCompliantStatus
        {
            get { return _crewCompliantStatus; }
            set { Set(() => CrewCompliantStatus, ref _crewCompliantStatus, value); }
        }

        public string CrewCompliantStatusColor
        {
            get { return _crewCompliantStatusColor; }
            set { Set(() => CrewCompliantStatusColor, ref _crewCompliantStatusColor, value); }
        }

        /// <summary>
        /// These document counters start at 0 and are plain notifying properties; nothing in these
        /// setters recalculates one counter from another.
        /// </summary>
        public int MandatoryCompliantDocsCount
        {
            get
            {
                return _mandatoryCompliantDocsCount;
            }
            set
            {
                Set(() => MandatoryCompliantDocsCount, ref _mandatoryCompliantDocsCount, value);
            }
        }

        public int MandatoryWarningCompliantDocsCount
        {
            get
            {
                return _mandatoryWarningCompliantDocsCount;
            }
            set
            {
                Set(() => MandatoryWarningCompliantDocsCount, ref _mandatoryWarningCompliantDocsCount, value);
            }
        }

        public int MandatoryNonCompliantDocsCount
        {
            get
            {
                return _mandatoryNonCompliantDocsCount;
            }
            set
            {
                Set(() => MandatoryNonCompliantDocsCount, ref _mandatoryNonCompliantDocsCount, value);
            }
        }

        public int StatutoryNonCompliantDocsCount
        {
            get
            {
                return _statutoryNonCompliantDocsCount;
            }
            set
            {
                Set(() => StatutoryNonCompliantDocsCount, ref _statutoryNonCompliantDocsCount, value);
            }
        }

        public int NonMandatoryCompliantDocsCount
        {
            get
            {
                return _nonMandatoryCompliantDocsCount;
            }
            set
            {
                Set(() => NonMandatoryCompliantDocsCount, ref _nonMandatoryCompliantDocsCount, value);
            }
        }

        public int NonMandatoryWarningCompliantDocsCount
        {
            get
            {
                return _nonMandatoryWarningCompliantDocsCount;
            }
            set
            {
                Set(() => NonMandatoryWarningCompliantDocsCount, ref _nonMandatoryWarningCompliantDocsCount, value);
            }
        }

        public int NonMandatoryNonCompliantDocsCount
        {
            get
            {
                return _nonMandatoryNonCompliantDocsCount;
            }
            set
            {
                Set(() => NonMandatoryNonCompliantDocsCount, ref _nonMandatoryNonCompliantDocsCount, value);
            }
        }

        /// <summary>
        /// Pushes the flag to CrewLookup only when Set reports an actual change and a lookup
        /// exists. If CrewLookup is null at that moment, the value is stored but not forwarded, and
        /// the CrewLookup setter does not replay it later.
        /// </summary>
        public bool IncludeOnlyActiveCrew
        {
            set
            {
                if (Set(() => IncludeOnlyActiveCrew, ref _includeOnlyActiveCrew, value))
                {
                    if (CrewLookup != null)
                    {
                        CrewLookup.UpdateParameterIncludeOnlyActiveCrew(value);
                    }
                }
            }
            get
            {
                return _includeOnlyActiveCrew;
            }
        }
        
        /// <summary>
        /// Rebuilds grouping only on a real change and only when the grid instance and its
        /// GroupDescriptors are available. Otherwise the flag changes silently, without regrouping,
        /// command refresh or group expansion.
        /// </summary>
        public bool IsViewByTemplate
        {
            get
            {
                return _isViewByTemplate;
            }
            set
            {
                if (Set(() => IsViewByTemplate, ref _isViewByTemplate, value))
                {
                    // CastInstanceAs can yield null, so both the provider and the cast result are
                    // checked before the grid is touched.
                    var vGridView = VGridView != null ? VGridView.CastInstanceAs<VGridView>() : null;
                    if (vGridView != null && vGridView.GroupDescriptors != null)
                    {
                        // Clearing first means false leaves the grid ungrouped, and true always
                        // produces exactly two levels in a fixed order: document type, then
                        // template.
                        vGridView.GroupDescriptors.Clear();
                        if (IsViewByTemplate)
                        {
                            vGridView.GroupDescriptors.Add(_groupByDocType);
                            vGridView.GroupDescriptors.Add(_groupByDocTemplate);                            
                        }
                        RaiseCommandChanges();
                        if (value)
                        {
                            // Level 0 is set only when switching to template view; switching back
                            // leaves ExpandGroupLevel at its last value.
                            ExpandGroupLevel = 0;
                        }
                    }
                }               
            }
        }

        /// <summary>
        /// The Set result is not checked, so the side effects below run on every assignment, even
        /// when the value is unchanged. Search runs only if HasSearchRequestChanged accepts the new
        /// value. The checkbox visibilities and command states are refreshed because export, notes
        /// and LMS guards all depend on this flag.
        /// </summary>
        public bool IsCoreCertificateCheck
        {
            get { return _isCoreCertificateCheck; }
            set
            {
                Set(() => IsCoreCertificateCheck, ref _isCoreCertificateCheck, value);

                if (HasSearchRequestChanged(value))
                {
                    Search();
                }

                RaisePropertyChanged(() => ShowAddThirtyDaysCheckBox);
                RaisePropertyChanged(() => ShowAddDays);
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// True sets AddDays to 90 and false clears it to null. Assigning AddDays directly does not
        /// update IsAddDays, so the two can differ if AddDays is set elsewhere.
        /// </summary>
        public bool IsAddDays
        {
            get
            {
                return _isAddDays;
            }
            set
            {
                Set(() => IsAddDays, ref _isAddDays, value);
                if (value)
                {
                    AddDays = 90;
                }
                else
                {
                    AddDays = null;
                }
            }
        }

        /// <summary>
        /// Requires both _isNewCompliance and the module permission for the given security key, and
        /// is re-evaluated on every read. No shown setter raises change notification for it.
        /// </summary>
        public bool ShowCoreCertificateCheckView { get { return _isNewCompliance && VMService.ModuleService.GetSecurityKey("Crew", "162EA86F-D598-4A84-990B-B9BDE7EFBF44").Permission; } }
        /// <summary>
        /// Never true at the same time as ShowAddDays. For example, with view-only off and core
        /// check off, this is true and ShowAddDays is false; with core check on, the reverse holds;
        /// in view-only mode both are false.
        /// </summary>
        public bool ShowAddThirtyDaysCheckBox { get { return !IsViewOnlyMode && !IsCoreCertificateCheck; } }
        /// <summary>
        /// Null means no extra days are requested; IsAddDays writes either 90 or null here.
        /// </summary>
        public int? AddDays
        {
            get
            {
                return _addDays;
            }
            set
            {
                Set(() => AddDays, ref _addDays, value);
            }
        }
        public bool ShowAddDays { get { return !IsViewOnlyMode && IsCoreCertificateCheck; } }
        public SpecialisedObservableCollection<CrewComplianceViewModel> CrewComplianceDetails
        {
            get
            {
                return _crewComplianceDetails;
            }
            set
            {
                Set(() => CrewComplianceDetails, ref _crewComplianceDetails, value);
            }
        }
        public SpecialisedObservableCollection<CrewRecruitmentComplianceDocumentDetailViewModel> CrewRecruitmentComplianceDocumentList
        {
            get
            {
                return _crewRecruitmentComplianceDocumentList;
            }
            set
            {
                Set(() => CrewRecruitmentComplianceDocumentList, ref _crewRecruitmentComplianceDocumentList, value);
            }
        }
        /// <summary>
        /// Acts only on a real change. It calls UpdateGroupByTemplate and then notifies
        /// IsTemplateNameColumnVisible, which is its negation, so the template name column hides
        /// while rows are grouped by template.
        /// </summary>
        public bool IsGroupByTemplateSelected
        {
            get
            {
                return _isGroupByTemplateSelected;
            }
            set
            {
                if (Set(() => IsGroupByTemplateSelected, ref _isGroupByTemplateSelected, value))
                {
                    UpdateGroupByTemplate(value);
                    RaisePropertyChanged(() => IsTemplateNameColumnVisible);                    
                }
            }
        }

        public bool IsTemplateNameColumnVisible
        {
            get 
            {
                return !IsGroupByTemplateSelected;
            }
        }

        public int CoreCertificateMissingCount
        {
            get { return _coreCertificateMissingCount; }
            set { Set(() => CoreCertificateMissingCount, ref _coreCertificateMissingCount, value); }
        }

        public int CoreCertificateValidCount
        {
            get { return _coreCertificateValidCount; }
            set { Set(() => CoreCertificateValidCount, ref _coreCertificateValidCount, value); }
        }

        public int CoreCertificateExpiredCount
        {
            get { return _coreCertificateExpiredCount; }
            set { Set(() => CoreCertificateExpiredCount, ref _coreCertificateExpiredCount, value); }
        }

        public int CoreCertificateExpiringCount
        {
            get { return _coreCertificateExpiringCount; }
            set { Set(() => CoreCertificateExpiringCount, ref _coreCertificateExpiringCount, value); }
        }


        //Lookups
        public RankLookupControlViewModel RankLookup
        {
            get { return _rankLookup; }
            set { Set(() => RankLookup, ref _rankLookup, value); }
        }
        public RankLookupControlViewModel CoreCertificateCheckRankLookup
        {
            get { return _coreCertificateCheckRankLookup; }
            set { Set(() => CoreCertificateCheckRankLookup, ref _coreCertificateCheckRankLookup, value); }
        }
        
        public CrewUserVesselLookupControlViewModel UserVesselLookup
        {
            get { return _userVesselLookup; }
            set { Set(() => UserVesselLookup, ref _userVesselLookup, value); }
        }
        public SeafarerLookupControlViewModel CrewLookup
        {
            get { return _crewLookup; }
            set { Set(() => CrewLookup, ref _crewLookup, value); }
        }
        /// <summary>
        /// Clears _serviceId even when the assigned date equals the current one, because Set's
        /// result is ignored.
        /// </summary>
        public DateTime? CrewSignOn
        {
            get
            {
                return _crewSignOn;
            }
            set
            {
                Set(() => CrewSignOn, ref _crewSignOn, value);
                _serviceId = null;
            }
        }
        /// <summary>
        /// Same rule as CrewSignOn: any assignment drops the cached service id.
        /// </summary>
        public DateTime? CrewSignOff
        {
            get
            {
                return _crewSignOff;
            }
            set
            {
                Set(() => CrewSignOff, ref _crewSignOff, value);
                _serviceId = null;
            }
        }
        
        public string CrewId { get { return _crewId; } set { Set(() => CrewId, ref _crewId, value); } }

        public string VesId { get { return _vesId; } set { Set(() => VesId, ref _vesId, value); } }

        public string RnkId { get { return _rnkId; } set { Set(() => RnkId, ref _rnkId, value); } }

        public string CoreCertificateRnkId { get { return _coreCertificateRnkId; } set { Set(() => CoreCertificateRnkId, ref _coreCertificateRnkId, value); } }

        public bool IsUserTPA { get { return _isUserTpa; } set { Set(() => IsUserTPA, ref _isUserTpa, value); } }

        /// <summary>
        /// Bound grouping expansion depth; IsViewByTemplate sets it to 0 when template grouping is
        /// switched on.
        /// </summary>
        public int? ExpandGroupLevel { get { return _expandGroupLevel; }set { Set(() => ExpandGroupLevel, ref _expandGroupLevel, value); } }

        /// <summary>
        /// Gives access to the grid control. IsViewByTemplate reads it to change grouping, so it
        /// must be assigned before template view is toggled for grouping to take effect.
        /// </summary>
        public IControlInstanceProvider VGridView
        {
            get { return _vGridView; }
            set { Set(() => VGridView, ref _vGridView, value); }
        }

        public CrewListVesselSummaryViewModel VesselSummaryDetails
        {
            get
            {
                return _vesselSummaryDetails;
            }
            set
            {
                Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value);
            }
        }

        public bool IsSearchEnable
        {
            get
            {
                return _isSearchEnable;
            }
            set
            {
                Set(() => IsSearchEnable, ref _isSearchEnable, value);
            }
        }

        public bool IsAddThirtyDays
        {
            get
            {
                return _isAddThirtyDays;
            }
            set
            {
                Set(() => IsAddThirtyDays, ref _isAddThirtyDays, value);
            }
        }

        public bool IsViewOnlyMode
        {
            get
            {
                return _isViewOnlyMode;
            }
            set
            {
                Set(() => IsViewOnlyMode, ref _isViewOnlyMode, value);
            }
        }

        #endregion

        #region Commands

        #region JsonDataCommand

        private RelayCommand _jsonDataCommand;

        /// <summary>
        /// Like every command here, it is built on first read and the same instance is returned
        /// afterwards, so bindings and RaiseCommandChanges act on one object.
        /// </summary>
        public RelayCommand JsonDataCommand
        {
            get
            {
                return _jsonDataCommand ?? (_jsonDataCommand = new RelayCommand(ExtractJsonData));
            }
        }

        #endregion

        #region SearchCommand

        private RelayCommand _searchCommand;

        public RelayCommand SearchCommand
        {
            get
            {
                // CanSearch decides whether the search button is enabled; Search itself is also
                // called directly from the IsCoreCertificateCheck setter, bypassing this guard.
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        #endregion

        #region ClearCommand

        private RelayCommand _clearCommand;

        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(Clear));
            }
        }

        #endregion
        #region NavigateToPersoalDetailCommand

        private RelayCommand _navigateToPersoalDetailCommand;

        public RelayCommand NavigateToPersoalDetailCommand
        {
            get
            {
                return _navigateToPersoalDetailCommand ?? (_navigateToPersoalDetailCommand = new RelayCommand(NavigateToPersonalDetails, CanNavigateToPersonalDetails));
            }
        }

        #endregion

        #region NavigateToCrewTasksCommand

        private RelayCommand _navigateToCrewTasksCommand;

        public RelayCommand NavigateToCrewTasksCommand
        {
            get
            {
                return _navigateToCrewTasksCommand ?? (_navigateToCrewTasksCommand = new RelayCommand(NavigateToCrewTasks, CanNavigateToCrewTasks));
            }
        }

        #endregion

        #region NavigateToCrewDispensationCommand

        private RelayCommand _navigateToCrewDispensationCommand;

        public RelayCommand NavigateToCrewDispensationCommand
        {
            get
            {
                return _navigateToCrewDispensationCommand ?? (_navigateToCrewDispensationCommand = new RelayCommand(NavigateToCrewDispensation, CanNavigateToCrewDispensation));
            }
        }

        #endregion

        #region ExportCommand

        private RelayCommand _exportCommand;

        public RelayCommand ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand(ExportCrewComplianceTemplateGrid, CanExportCrewComplianceTemplateGrid));
            }
        }

        /// <summary>
        /// In core certificate mode it defers to CanExportCoreCertificate. Otherwise it needs at
        /// least one compliance row, and thanks to short-circuiting Validate is not called when the
        /// list is null or empty.
        /// </summary>
        private bool CanExportCrewComplianceTemplateGrid()
        {
            if (IsCoreCertificateCheck)
            {
                return CanExportCoreCertificate();
            }
            else
                return CrewComplianceDetails != null && CrewComplianceDetails.Any() && Validate();
        }

        /// <summary>
        /// Uses the same mode switch as the guard, so the export that runs always matches the check
        /// that enabled it.
        /// </summary>
        private void ExportCrewComplianceTemplateGrid()
        {
            if (IsCoreCertificateCheck)
            {
                ExportCoreCertificate();
            }
            else
            {
                ExportComplianceDetails(CrewComplianceDetails);
            }
        }

        #endregion

        #region ExportNotesToPdf

        private RelayCommand<bool> _exportNotesToPdf;

        /// <summary>
        /// The bool parameter chooses the output: true sends the notes by Outlook email, false
        /// saves them as a PDF file.
        /// </summary>
        public RelayCommand<bool> ExportNotesToPdf
        {
            get
            {
                return _exportNotesToPdf ?? (_exportNotesToPdf = new RelayCommand<bool>(ExportCrewComplianceNotes, CanExportCrewComplianceNotes));
            }
        }

        /// <summary>
        /// Ignores isEmailNotes; both PDF and email are allowed under the same condition as
        /// SendLMSEmail, which is outside core certificate mode with rows present and Validate
        /// passing.
        /// </summary>
        private bool CanExportCrewComplianceNotes(bool isEmailNotes)
        {
            return !IsCoreCertificateCheck && CrewComplianceDetails != null && CrewComplianceDetails.Any() && Validate();
        }

        private void ExportCrewComplianceNotes(bool isEmailNotes)
        {
            // The Outlook check applies only to the email path; PDF export proceeds without it.
            if (isEmailNotes)
            {
                if (!OutlookMailHelper.IsOutlookInstalled())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "The selected documents cannot be attached to email as Outlook is not configured on your system.");
                    return;
                }              
            }
            ExportComplianceNotes(CrewComplianceDetails, isEmailNotes);
        }

        /// <summary>
        /// For email, it opens Outlook with the notes table rendered as HTML and returns without
        /// creating a file. Otherwise it prompts for a save path whose default name is the prefix
        /// plus a yyyyMMddHHmmssfff timestamp, so names differ down to the millisecond.
        /// </summary>
        private void ExportComplianceNotes(System.Collections.IList items, bool isEmailNotes)
        {
            if (isEmailNotes)
            {
                OpenOutlookWithAttachment(null, GetNotesTableAsHtml(), true);
                return;
            }

            const string filePrefix = "CrewNonCompliantDocuments";
            var saveFileDialog = new SaveFileDialog
            {
                FileName = filePrefix + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff"),
                DefaultExt = "PDF",
                Filter = string.Format("{0} PDF Files|*{1}", null, "PDF")
            };

            // Any result other than Cancel proceeds to writing. Cancel blanks FileName so the open
            // step at the end is skipped.
            if (saveFileDialog.ShowDialog() != DialogResult.Cancel)
            {
                try
                {
                    // Appends ".pdf" when the chosen name lacks the extension, compared
                    // case-insensitively through ToUpper. For example, "notes" becomes
                    // "notes.pdf", while "notes.Pdf" is left as is.
                    if (saveFileDialog.FileName != null && !saveFileDialog.FileName.ToUpper().EndsWith(".PDF"))
                    {
                        saveFileDialog.FileName = saveFileDialog.FileName + ".pdf";
                    }

                    // The Spire document gets one landscape section, AddNotesTable fills it, and
                    // it is written to the dialog's stream as PDF. The using block disposes the
                    // stream after saving.
                    using (Stream stream = saveFileDialog.OpenFile())
                    {
                        var document = new Document();
                        var section = document.AddSection();
                        section.PageSetup.Orientation = PageOrientation.Landscape;
                        AddNotesTable(section);
                        document.SaveToStream(stream, Spire.Doc.FileFormat.PDF);
                    }
                }
                catch (IOException ex)
                {
                    // Only IOException is caught here. It is logged and the method returns before
                    // the file would be opened; other exceptions propagate to the caller.
                    VMService.LoggerService.Error("The process cannot access the file because it is being used by another process.", ex.Message, ex, false, "");
                    return;
                }
            }
            else
            {
                saveFileDialog.FileName = string.Empty;
            }

            // Opens the saved PDF with the system's associated application; after Cancel or a
            // caught IOException this line is never reached with a name.
            if (!string.IsNullOrEmpty(saveFileDialog.FileName))
            {
                Process.Start(saveFileDialog.FileName);
            }
        }
        #endregion

        #region SendLMSEmailCommand

        private RelayCommand _sendLMSEmailCommand;

        public RelayCommand SendLMSEmailCommand
        {
            get
            {
                // RelayCommand takes a synchronous action, so the async lambda starts SendLMSEmail
                // and returns at its first await; the command does not wait for completion.
                return _sendLMSEmailCommand ?? (_sendLMSEmailCommand = new RelayCommand(async () => await SendLMSEmail(), CanSendLMSEmail));
            }
        }

        /// <summary>
        /// Same condition as CanExportCrewComplianceNotes: not in core certificate mode, rows
        /// present, and Validate passing.
        /// </summary>
        private bool CanSendLMSEmail()
        {
            return !IsCoreCertificateCheck && CrewComplianceDetails != null && CrewComplianceDetails.Any() && Validate();
        }

        /// <summary>
        /// Checks in order: Outlook installed, then a crew primary email, then awaits the template
        /// lookup for the current vessel, PCN, rank and sign-on/off range. A successful template
        /// opens Outlook, a failed one shows its message as a warning, and a null template ends
        /// without feedback.
        /// </summary>
        private async Task SendLMSEmail()
        {
            if (!OutlookMailHelper.IsOutlookInstalled())
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "The selected documents cannot be attached to email as Outlook is not configured on your system.");
                return;
            }
            
            if (_crewMemberData != null && !string.IsNullOrWhiteSpace(_crewMemberData.CrewPrimaryEmailId))
            {
                await GetCrewTrainingNotificationTemplateByCriteria(VesId, _crewMemberData.PCN, RnkId, CrewSignOn, CrewSignOff);

                if (_trainingNotificationTemplate != null)
                {
                    if (_trainingNotificationTemplate.success)
                    {
                        OpenOutlook();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, _trainingNotificationTemplate.message);
                    }
                }
            }
            else
            {
                // Reached when no crew summary is loaded or its primary email is blank; unlike the
                // other messages here, it uses Alert rather than AlertOnUI.
                VMService.DialogService.Alert("The crew does not have primary email.");
            }
        }

        #endregion

        
        #endregion

        #region Fields

        private string _documentId;
        private string _crewCompliantStatus;
        private string _crewCompliantStatusColor;
        /// <summary>
        /// Counters start at zero, so the summary reads all zeros until results set them.
        /// </summary>
        private int _mandatoryCompliantDocsCount = 0;
        private int _mandatoryWarningCompliantDocsCount = 0;
        private int _mandatoryNonCompliantDocsCount = 0;
        private int _statutoryNonCompliantDocsCount = 0;
        private int _nonMandatoryCompliantDocsCount = 0;
        private int _nonMandatoryWarningCompliantDocsCount = 0;
        private int _nonMandatoryNonCompliantDocsCount = 0;
        /// <summary>
        /// Defaults to false; changing it through the property is what forwards it to CrewLookup.
        /// </summary>
        private bool _includeOnlyActiveCrew = false;
        private bool _isViewByTemplate;
        private bool _isAddDays;
        private int? _addDays;
        private SpecialisedObservableCollection<CrewComplianceViewModel> _crewComplianceDetails;
        private SpecialisedObservableCollection<CrewRecruitmentComplianceDocumentDetailViewModel> _crewRecruitmentComplianceDocumentList;    
        private int _coreCertificateMissingCount;
        private int _coreCertificateValidCount;
        private int _coreCertificateExpiredCount;
        private int _coreCertificateExpiringCount;

        private RankLookupControlViewModel _rankLookup;
        private RankLookupControlViewModel _coreCertificateCheckRankLookup;
        private CrewUserVesselLookupControlViewModel _userVesselLookup;
        private SeafarerLookupControlViewModel _crewLookup;

        private DateTime? _crewSignOn;
        private DateTime? _crewSignOff;


        private string _crewId;
        private string _vesId;
        private string _rnkId;
        private string _coreCertificateRnkId;
        /// <summary>
        /// Defaults to false and is only changed through IsUserTPA.
        /// </summary>
        private bool _isUserTpa = false;
        private int? _expandGroupLevel;
        private IControlInstanceProvider _vGridView;
        private CrewListVesselSummaryViewModel _vesselSummaryDetails;
        private bool _isSearchEnable;
        private bool _isAddThirtyDays;
        private bool _isViewOnlyMode;

        #endregion
    }
}
