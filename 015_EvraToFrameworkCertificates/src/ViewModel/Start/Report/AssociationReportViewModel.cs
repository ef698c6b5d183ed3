/*
 * Lets the user pick a certificate association for one vessel and export the matching report as an
 * Excel file. Refresh stores the vessel id and name it receives and starts loading the association
 * list without awaiting it. Choosing an association enables the print command. Printing fetches
 * the report definition and fills its parameters from the stored vessel fields and the selected
 * association. It then exports the report with a progress indicator and closes the view. AddIsBusy
 * and RemoveIsBusy bracket each async operation, and the view refuses to close while that busy
 * state is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.Certificates.ViewModel.Start.Report
{
    public class AssociationReportViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set only by Refresh and sent as the value of any report parameter whose name contains
        /// VesselName.
        /// </summary>
        private string _vesselName;
        private string _vesselId;
        private ProgressIndicator _progress;
        private List<Lookup> _associationList;
        private Lookup _selectedAssociation;
        private RelayCommand _printReportCommand;

        public ProgressIndicator Progress
        {
            get
            {
                return this._progress;
            }
            set
            {
                Set(() => Progress, ref _progress, value);
            }
        }
        public List<Lookup> AssociationList
        {
            get
            {
                return this._associationList;
            }
            set
            {
                Set(() => AssociationList, ref _associationList, value);
            }
        }
        public Lookup SelectedAssociation
        {
            get
            {
                return this._selectedAssociation;
            }
            set
            {
                // Set returns true only when the value changes, so choosing the same item again
                // does nothing. On a real change the print command re-checks CanPrintReport and
                // the button updates.
                if (base.Set(() => SelectedAssociation, ref _selectedAssociation, value))
                {
                    PrintReportCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public RelayCommand PrintReportCommand
        {
            // Created on first access and reused afterwards; Cleanup drops the cached instance.
            get { return _printReportCommand ?? (_printReportCommand = new RelayCommand(PrintReport, CanPrintReport)); }
        }

        public AssociationReportViewModel() : base("Association Report", "Association Report", null)
        {
            // Design-time sample data so the designer shows a filled list with a preselected item;
            // at runtime the list comes from GetAssociationList.
            if (IsInDesignMode)
            {
                AssociationList = new List<Lookup>();
                AssociationList.Add(new Lookup()
                {
                    Identifier = "GLAS000001",
                    Description = "SIRE"
                });
                SelectedAssociation = AssociationList.FirstOrDefault();
            }
        }
        protected override void Refresh(object parameter)
        {
            // Expects string values under the keys VesselId and VesselName. A missing key throws
            // KeyNotFoundException and a non-string value throws InvalidCastException. Any
            // parameter that is not such a dictionary leaves the previous vessel fields unchanged.
            Dictionary<string, object> objData = parameter as Dictionary<string, object>;
            if (objData != null)
            {
                _vesselId = (string)objData["VesselId"];
                _vesselName = (string)objData["VesselName"];
            }
            // The load is started but not awaited, so Refresh returns before the list arrives; the
            // busy state covers the gap.
            Task objTask = GetAssociationList();
        }

        public override bool CanClose()
        {
            // Closing is blocked while a load or an export holds the busy state.
            return !IsBusy;
        }

        private async Task GetAssociationList()
        {
            AddIsBusy();
            var token = GetCurrentCancellationToken();
            try
            {
                // Uses the current cancellation token instead of creating one. A cancellation is
                // swallowed and leaves the previous list in place.
                AssociationList = await VMService.DataService.VesselServiceCoreAPI.GetCertificateAssocitionType(token);
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();
        }

        private void PrintReport()
        {
            Task task = PrintAuditLogAsync();
        }

        private async Task PrintAuditLogAsync()
        {
            AddIsBusy();
            // Swaps in a new cancellation token before the export request, unlike the list load,
            // which reuses the current one.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                // A null result shows a warning instead of exporting.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.CertAssocExcel.GetKeyValue(), token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.EXCEL;
                    // Names are matched by case-sensitive substring, not exact equality, and every
                    // check runs on every parameter, so a name holding two markers gets the later
                    // value. For example, @vesselId receives a one-element list holding _vesselId,
                    // while VesselName receives _vesselName. The command only enables when
                    // SelectedAssociation is set.
                    foreach (var parmter in reportRequest.ReportParameters)
                    {
                        if (parmter.ParameterName.Contains("@vesselId"))
                        {
                            parmter.ValueToSet = new List<object> { _vesselId };
                        }
                        if (parmter.ParameterName.Contains("@catId"))
                        {
                            parmter.ValueToSet = new List<object> { SelectedAssociation.Identifier };
                        }
                        if (parmter.ParameterName.Contains("VesselName"))
                        {
                            parmter.ValueToSet = new List<object> { _vesselName };
                        }
                        if (parmter.ParameterName.Contains("AssociationName"))
                        {
                            parmter.ValueToSet = new List<object> { SelectedAssociation.Description };
                        }
                    }
                    // Created just before the export so it exists only while the export runs; its
                    // completion handler removes it again.
                    CreateProgess();
                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Report details not found.");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Runs after success, cancellation or error, so the busy state and the progress
                // indicator are released in every case.
                RemoveIsBusy();
                CleanupProgess();
            }
            // Reached after a finished export, a missing report or a cancellation; any other
            // exception propagates past the finally block and skips the close.
            CloseAfterSave();

        }
        private void CreateProgess()
        {
            // Keeps one indicator and one handler subscription at a time; a call while one exists
            // does nothing.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        private bool CanPrintReport()
        {
            // An association is required because its Identifier and Description become report
            // parameters.
            return SelectedAssociation != null;
        }
        private void CleanupProgess()
        {
            // The null check makes repeat calls harmless, since both the completion handler and
            // the export's finally block call this.
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        public override void Cleanup()
        {
            // Unsubscribes from the progress indicator first, then clears the list and the
            // selection before the base cleanup runs.
            CleanupProgess();

            if (_printReportCommand != null)
            {
                _printReportCommand = null;
            }
            if (AssociationList != null)
            {
                AssociationList.Clear();
                AssociationList = null;
            }
            if (SelectedAssociation != null)
            {
                SelectedAssociation = null;
            }
            base.Cleanup();
        }
    }
}
