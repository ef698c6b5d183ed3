/*
 * Fetches report definitions by filename from the report maintainer service, fills their
 * parameters from the selected HazOcc item and hands them to the vessel report export service; it
 * also restores a selected report. Every async method follows one pattern: raise the busy count,
 * call ReleaseCurrentCancelationToken, create a fresh shared token, await the service, swallow
 * OperationCanceledException and drop the busy count in finally. Because the token is shared, a
 * new operation first releases whatever token the previous one was using. A cancelled lookup
 * leaves the report null, so it is handled like a missing definition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Data;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel
{
    public partial class OfficeHazOccStartItemsViewModel : Common.Module.Patterns.ListDetailView.SideListViewModel<Common.Module.ViewModel.OfficeHazOcc.OfficeHazOccPreviewResponseViewModel>
    {
        /// <summary>
        /// Exports the selected item's details report as PDF; a cancelled lookup or a missing
        /// definition both leave report null and end in the "No details found" alert.
        /// </summary>
        internal async Task Export_HazOccReport()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            ReportLight report = null;
            try
            {
                // The filename key comes from the ReportMaster enum through
                // EnumsHelper.GetKeyValue, not from a literal.
                report = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.Office_Hazoccs_details), cancellationToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // The busy count is dropped before the export starts; GetVesselReports raises it
                // again on its own.
                RemoveIsBusy();
            }
            if (report != null)
            {
                report.ReportFormat = ReportExportTypes.PDF;
                foreach (var parameter in report.ReportParameters)
                {
                    // Matching uses Contains, so any parameter whose name includes "@IMR_ID"
                    // receives the selected item's Identifier as a one-element value list.
                    if (parameter.ParameterName.Contains("@IMR_ID"))
                    {
                        parameter.ValueToSet = new List<object>() { SelectedItem.Identifier };
                    }
                }
                GetVesselReports(report);
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "No details found");
            }
        }
        /// <summary>
        /// Same flow as Export_HazOccReport, differing only in the print-preview report key.
        /// </summary>
        internal async Task Export_HazOccReportPreview()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            ReportLight report = null;
            try
            {
                report = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.Office_Hazoccs_details_Print_Preview), cancellationToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (report != null)
            {
                report.ReportFormat = ReportExportTypes.PDF;
                foreach (var parameter in report.ReportParameters)
                {
                    if (parameter.ParameterName.Contains("@IMR_ID"))
                    {
                        parameter.ValueToSet = new List<object>() { SelectedItem.Identifier };
                    }
                }

                GetVesselReports(report);
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "No details found");
            }
        }


        /// <summary>
        /// Both the report filename and the export format are derived from rptName, through
        /// GetFileName and GetExpFormat.
        /// </summary>
        internal async Task ExportVesselReport(ReportNames rptName)
        {
            var rptKey = GetFileName(rptName);
            ReportLight report = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            try
            {
                report = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(rptKey, cancellationToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (report != null)
            {
                report.ReportFormat = GetExpFormat(rptName);
                foreach (var parameter in report.ReportParameters)
                {
                    if (parameter.ParameterName.Contains("@IMR_ID"))
                    {
                        parameter.ValueToSet = new List<object>() { SelectedItem.Identifier };
                    }
                    // A separate if rather than else-if, so a parameter name containing both
                    // tokens is set twice and ends up holding VesselId.
                    if (parameter.ParameterName.Contains("@sVES_ID"))
                    {
                        parameter.ValueToSet = new List<object>() { SelectedItem.VesselId };
                    }
                }
                GetVesselReports(report);
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Report details not found.");
            }
        }

        /// <summary>
        /// Performs the actual export through a new VesselReportServices instance, reporting
        /// progress through the Progress object that CreateProgess sets up.
        /// </summary>
        internal async Task GetVesselReports(ReportLight reportRequest)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            CreateProgess();
            try
            {
                await new VesselReportServices().ExportVesselReport(reportRequest, Progress, cancellationToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Placed after the try block, so it runs after both a successful export and a
            // cancelled one.
            CleanupProgess();
        }
        /// <summary>
        /// Restores the selected report through the hazocc service and refreshes the list on
        /// success. If nothing is selected or the Identifier is blank, no call is made and no
        /// message is shown.
        /// </summary>
        internal async Task RestoreReport()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;
            try
            {
                if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.Identifier))
                {
                    response = await this.VMService.DataService.VesselHazoccService.RestoreHazOccReport(SelectedItem.Identifier, cancellationToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A failed or cancelled restore leaves response null or unsuccessful, so no message
            // appears and the list is not refreshed.
            if (response != null && response.OperationSuccess)
            {
                this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Report Restored successfully.");
                // need to refresh the start items list
                this.Refresh();
            }
        }
    }
}
