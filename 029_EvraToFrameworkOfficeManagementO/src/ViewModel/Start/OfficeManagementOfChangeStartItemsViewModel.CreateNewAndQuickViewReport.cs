/*
 * Adds three async operations to the side list of office management of change items: submitting
 * the selected item for approval, reloading one item's detail in place, and exporting its form
 * report as PDF. Each one brackets its service call with AddIsBusy and RemoveIsBusy in a finally
 * block. Each also swallows OperationCanceledException, so a cancelled call simply ends with no
 * result and no message. The operations depend on SelectedItem being set, and the report export
 * also reads _vesselId.
 */
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public partial class OfficeManagementOfChangeStartItemsViewModel : SideListViewModel<OfficeManagementOfChangeDetailResponseViewModel>
    {
        /// <summary>
        /// Submits the selected item's ModId for approval, passing null as the second argument, and
        /// reports the outcome only on success.
        /// </summary>
        public async Task CreateNew()
        {
            UpdateResponse<bool> response = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var currentToken = GetCurrentCancellationToken();
            try
            {
                response = await VMService.DataService.OfficeMOCServiceCoreAPI.OfficeMocSubmitForApproval(SelectedItem.ModId, null, currentToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The response stays null after a cancellation, and a false Result is ignored too, so
            // in both cases no status update or alert follows.
            if (response != null && response.Result)
            {
                OnModIdStatusUpdated(SelectedItem.ModId);
                VMService.DialogService.AlertOnUI(MessageType.Info, "Office management of change sent for approval successfully");
            }
        }

        /// <summary>
        /// Refetches one item by ModId and swaps a fresh view model into the list, keeping the
        /// row's position and selecting it.
        /// </summary>
        public async Task GetDetails(string modId, System.Threading.CancellationToken token)
        {
            OfficeManagementOfChangeDetailResponse response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocDetailById(modId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                // If no row has this ModId, the fetched detail is discarded and the dirty flag is
                // left as it was.
                var existingRow = this.FirstOrDefault((ip) => ip.ModId == modId);
                if (existingRow != null)
                {
                    // Replacing rather than mutating keeps the list order: a row found at index 3
                    // is removed and the new view model is inserted at index 3. ClearIsDirty runs
                    // whenever a row was found, even if IndexOf returned -1.
                    var index = IndexOf(existingRow);
                    if (index != -1)
                    {
                        Remove(existingRow);
                        var newRow = new OfficeManagementOfChangeDetailResponseViewModel(response, NavigationContext) { SelectedVessel = _startParameter };
                        Insert(index, newRow);
                        SelectedItem = newRow;
                    }
                    ClearIsDirty();

                }
            }

        }

        public async Task QuickViewReport()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var currentToken = CreateCurrentCancelationToken();
            try
            {
                ReportLight report = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.OfficeMgtChangeForm), currentToken);
                if (report != null)
                {
                    report.ReportFormat = ReportExportTypes.PDF;
                    // Names are matched with Contains, so any parameter whose name includes the
                    // marker gets the value. Both checks run, so a name matching both ends with
                    // the ModId.
                    foreach (var reportpara in report.ReportParameters)
                    {
                        if (reportpara.ParameterName.Contains("@sVES_ID"))
                        {
                            reportpara.ValueToSet = new List<object>() { _vesselId };
                        }
                        if (reportpara.ParameterName.Contains("@MOD_ID"))
                        {
                            reportpara.ValueToSet = new List<object>() { SelectedItem.ModId };
                        }
                    }
                    // Progress is created only when a report was found, but CleanupProgess in the
                    // finally block runs on every path.
                    CreateProgess();
                    await new VesselReportServices().ExportVesselReport(report, Progress, currentToken);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found.");

                }

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
                CleanupProgess();
            }

        }
    }
}
