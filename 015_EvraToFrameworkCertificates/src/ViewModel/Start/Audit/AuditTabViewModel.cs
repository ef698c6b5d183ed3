/*
 * Shows the certificate audit log of the vessel given as the tab parameter, and lets the user
 * print the log as a PDF report or restore a deleted certificate from a selected entry. Refresh
 * starts RefreshAuditList, which releases the old list, records the vessel name and id, replaces
 * the current cancellation token, loads the log and rebuilds the context menu. Three messenger
 * registrations call Refresh again. Restoring first asks the vessel service for a blocking
 * message, then either opens the restore view or shows that message. Printing fills the report's
 * vessel parameters and exports with a progress indicator, and Cleanup undoes the registrations
 * and releases everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Threading.Tasks;
using System.Threading;
using System.Windows;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using DesignNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Audit
{
    public class AuditTabViewModel : TabItemViewModel<CertificateSummaryItemViewModel>
    {
        #region Fields
        /// <summary>
        /// Exists only while an export runs. It is created just before ExportVesselReport and
        /// cleared when the export reports completion or when printing ends.
        /// </summary>
        private ProgressIndicator _progress;

        /// <summary>
        /// Kept from the last non-null parameter. The vessel name and id feed the report parameters
        /// when printing, and the id is used by the restore check and the navigation.
        /// </summary>
        private string _vesselName;
        private string _vesselId;
        /// <summary>
        /// Rebuilt after each load for a selected vessel. ContextMenu has no setter, so its change
        /// is raised by hand.
        /// </summary>
        private List<MenuItem> _contextMenu;
        private bool _isVesselSelected;
        private SpecialisedObservableCollection<VesselCertificateAuditLogDetail> _auditLogsList;
        private VesselCertificateAuditLogDetail _seletedEventLog;

        private RelayCommand _printAuditLogCommand;
        private RelayCommand _restoreCertificateCommand;
        #endregion

        #region Properties

        public ProgressIndicator Progress
        {
            get => _progress;
            set => Set(() => Progress, ref _progress, value);
        }

        public List<MenuItem> ContextMenu => _contextMenu;

        public bool IsVesselSelected
        {
            get => _isVesselSelected;
            set => Set(() => IsVesselSelected, ref _isVesselSelected, value);
        }

        /// <summary>
        /// Holds the audit list related to the selected certificates
        /// </summary>
        public SpecialisedObservableCollection<VesselCertificateAuditLogDetail> AuditLogsList
        {
            get => _auditLogsList;
            set
            {
                // Set returns true only when the reference changes, so the commands re-evaluate
                // only then. Setting null during cleanup also disables them.
                if (Set(() => AuditLogsList, ref _auditLogsList, value))
                {
                    // The print command is raised through its field so it is not created here.
                    // RestoreCertificateCommand is created on first use by its property.
                    _printAuditLogCommand?.RaiseCanExecuteChanged();
                    RestoreCertificateCommand?.RaiseCanExecuteChanged();
                }
            }
        }

        public VesselCertificateAuditLogDetail SelectedEventLog
        {
            get => _seletedEventLog;
            set
            {
                if (Set(() => SelectedEventLog, ref _seletedEventLog, value))
                {
                    RestoreCertificateCommand?.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        ///  Command to Print audit log
        /// </summary>
        public RelayCommand PrintAuditLogCommand => _printAuditLogCommand
                                                    ?? (_printAuditLogCommand =
                                                        new RelayCommand(PrintAuditLog, CanPrintAuditLog));

        /// <summary>
        /// Created on first use and shared with the context menu item, so the menu entry's enabled
        /// state follows CanRestoreCertificate.
        /// </summary>
        public RelayCommand RestoreCertificateCommand => _restoreCertificateCommand
                                                         ?? (_restoreCertificateCommand = new RelayCommand(
                                                                RestoreCertificate,
                                                                CanRestoreCertificate));
        #endregion

        #region Constructors

        public AuditTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "LOGS")
        {
            // Changes to any certificate summary, and a bool sent on the shared list-refresh
            // token, both reload the log for the current parameter.
            Messenger.Default.Register<EntityChangedMessage<CertificateSummaryItem>>(this, RefreshDetails);
            Messenger.Default.Register<bool>(this, "CertificateRefreshListToken", RefreshAudit);
            // ID is also the token handed to the restore view. A bool sent with it reloads this
            // tab and raises RefreshDetails on the parameter.
            Messenger.Default.Register<bool>(this, ID, RefreshDetails);
        }

        public AuditTabViewModel()
            : base(DesignNavigationContext.DesignContext(), "LOGS")
        {
            if (IsInDesignMode)
            {
                var vessel = new CertificateSummaryItemViewModel(new CertificateSummaryItem()
                {
                    VesselId = "GLASS000007",
                    VesselName = "ATLAS STAR"
                }, DesignNavigationContext.DesignContext());
                IsSelected = true;
                base.Parameter = vessel;
            }
        }

        #endregion

        #region Methods

        private void PrintAuditLog()
        {
            // The task is discarded; cancellation is handled inside PrintAuditLogAsync.
            var task = PrintAuditLogAsync();
        }

        private void RestoreCertificate()
        {
            if (SelectedEventLog != null)
            {
                var task = CheckParentRestored();
            }
        }

        private async Task CheckParentRestored()
        {
            // An empty or whitespace reply means there is no blocking message, so the restore view
            // opens. Any other text is shown as an alert instead.
            string message = "";
            AddIsBusy();
            try
            {
                message = await VMService.DataService.VesselServiceCoreAPI.CheckParentCertExistForRestore(new CheckParentCertExistForRestoreRequest
                {
                    VesselId = _vesselId,
                    CertificateId = SelectedEventLog.CertificateId,
                    CertificateExtendedNumber = SelectedEventLog.CertificateExtendedNumber
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                return;
            }
            catch (Exception)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call returns above, so the restore view does not open for a check that
            // did not complete.
            if (string.IsNullOrWhiteSpace(message))
            {
                RestoreVesselCertificate();
            }
            else
            {
                VMService.DialogService.Alert(message);
            }
        }

        /// <summary>
        /// Uses the selected entry's certificate ids and extended number together with the stored
        /// vessel id. ID matches this tab's own messenger token.
        /// </summary>
        private void RestoreVesselCertificate()
        {
            VMService.ModuleNavigationService
                           .Certificates
                           .NavigateDeleteRestoreCertificateView(NavigationContext,
                                                                            _vesselId,
                                                                            SelectedEventLog.CertificateId,
                                                                            SelectedEventLog.VesselCertificateId,
                                                                            SelectedEventLog.CertificateExtendedNumber,
                                                                            ID, true);
        }

        private async Task PrintAuditLogAsync()
        {
            AddIsBusy();

            // Print and refresh both replace the shared current cancellation token before starting
            // their service calls.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                // The report definition is looked up by the file name key of the audit log report.
                // A null answer shows the not-found alert instead of exporting.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CertificateAuditLogReportNew), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;

                    // Names are matched by substring, so a parameter such as "@VesselName"
                    // receives the vessel name and "@VesselID" the vessel id. The two checks are
                    // independent and case-sensitive.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("VesselName"))
                        {
                            reportParameter.ValueToSet = new List<object> { _vesselName };
                        }

                        if (reportParameter.ParameterName.Contains("@VesselID"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _vesselId };
                        }
                    }

                    // Created only now, so the progress binding appears just for the export. An
                    // indicator that is already present is reused.
                    CreateProgess();

                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Critical, "Report details not found.");
                }
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
                // Also runs after ProgressComplete has already cleared the indicator. The null
                // check makes the second call do nothing.
                CleanupProgess();
            }
        }

        private void CreateProgess()
        {
            if (Progress == null)
            {
                 Progress = new ProgressIndicator();
                 Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// Unsubscribes itself and clears Progress once the export reports completion.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        /// <summary>
        /// Printing needs a parameter, a selected vessel and at least one log entry.
        /// </summary>
        private bool CanPrintAuditLog() =>
            Parameter != null &&
            AuditLogsList != null &&
            AuditLogsList.Any() &&
            IsVesselSelected;

        /// <summary>
        /// Restoring also needs a selected entry whose Event text equals the description of the
        /// Deleted audit event type.
        /// </summary>
        private bool CanRestoreCertificate() =>
            Parameter != null &&
            AuditLogsList != null &&
            AuditLogsList.Any() &&
            IsVesselSelected &&
            SelectedEventLog != null && SelectedEventLog.Event == EnumsHelper.GetDescription(VesselCertificateAuditEventType.Deleted);

        /// <summary>
        /// The bool payload is ignored; the current parameter is reloaded.
        /// </summary>
        private void RefreshAudit(bool isSuccess)
        {
            Refresh(Parameter);
        }

        private void RefreshDetails(EntityChangedMessage<CertificateSummaryItem> selectedParameter)
        {
            Refresh(Parameter);
        }

        /// <summary>
        /// Besides reloading, this tells other listeners on the parameter to refresh their details.
        /// </summary>
        private void RefreshDetails(bool resullt)
        {
            Refresh(Parameter);
            Parameter?.RaiseEntityChangeMessage(ChangeTypes.RefreshDetails);
        }

        private void Reset()
        {
            CleanupAudits();
        }

        /// <summary>
        /// Refresh the tab for the current certificate
        /// </summary>
        private async Task RefreshAuditList(CertificateSummaryItemViewModel parameter)
        {
            // The busy mark added here is removed at the end of the method.
            AddIsBusy();

            // Releases the previous list first, which also sets AuditLogsList to null and
            // re-evaluates the commands before any new data arrives.
            Reset();

            if (parameter != null)
            {
                // A null parameter leaves the previously stored vessel name and id in place.
                _vesselName = parameter.VesselName;
                _vesselId = parameter.VesselId;
            }

            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            // A vessel counts as selected only when VesselId is not blank. Otherwise nothing is
            // loaded and AuditLogsList stays null after Reset.
            IsVesselSelected = parameter != null && !string.IsNullOrWhiteSpace(parameter.VesselId);

            if (IsVesselSelected)
            {
                List<VesselCertificateAuditLogDetail> logsList = null;

                try
                {
                    logsList = await VMService.DataService.VesselServiceCoreAPI
                                            .GetVesselCertificateAuditLog(new GetVesselCertificateAuditLogRequest
                                            {
                                                VesselId = parameter.VesselId,
                                                VesselCertificateId = null
                                            }, cancelToken);

                }
                catch (OperationCanceledException)
                {
                    // ignored
                }

                // A cancelled load leaves logsList null and yields an empty list rather than null,
                // so the print check sees no entries.
                if (logsList != null)
                {
                    AuditLogsList = new SpecialisedObservableCollection<VesselCertificateAuditLogDetail>(logsList);
                }
                else
                {
                    AuditLogsList = new SpecialisedObservableCollection<VesselCertificateAuditLogDetail>();
                }

                _contextMenu = null;

                // After either assignment above the list is set, so the menu is rebuilt for each
                // loaded vessel.
                if (AuditLogsList != null)
                {
                    _contextMenu = InitialiseContextMenu();
                    RaisePropertyChanged(() => ContextMenu);
                }
            }

            RemoveIsBusy();
        }

        private List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>
            {
                new MenuItem
                {
                    Label = "Restore Certificate",
                    Command = RestoreCertificateCommand,
                    Icon = new ResourceIcon("UndoJournalEntryGeometry")
                }
            };
        }

        public override void Refresh(CertificateSummaryItemViewModel parameter)
        {
            // The reload task is not awaited.
            var task = RefreshAuditList(parameter);
        }

        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        /// <summary>
        /// Unregisters with the same message types, tokens and handlers used in the constructor,
        /// then releases data before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CertificateSummaryItem>>(this, RefreshDetails);
            Messenger.Default.Unregister<bool>(this, "CertificateRefreshListToken", RefreshAudit);
            Messenger.Default.Unregister<bool>(this, ID, RefreshDetails);

            CleanupAudits();
            CleanupProgess();

            if (_printAuditLogCommand != null)
            {
                _printAuditLogCommand = null;
            }

            if (_restoreCertificateCommand != null)
            {
                _restoreCertificateCommand = null;
            }

            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            base.Cleanup();
        }

        /// <summary>
        /// Items are cleaned up before the collection is cleared and cleaned up itself. Setting the
        /// property to null re-evaluates both commands.
        /// </summary>
        private void CleanupAudits()
        {
            if (AuditLogsList != null)
            {
                AuditLogsList.CleanupItems();
                AuditLogsList.Clear();

                AuditLogsList.Cleanup();
                AuditLogsList = null;
            }
        }

        #endregion
    }
}
