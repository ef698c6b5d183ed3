/*
 * Builds a crew list report request from the tab's vessel, date range and selected rank category
 * and department filters, then sends it to the report API. The busy indicator brackets the call,
 * and the returned flag picks an information or error alert.
 */
using System;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewListTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        private async void GenerateReportAction()
        {
            AddIsBusy();

            bool isQueued = false;
            // ToDate falls back to FromDate when it is null. A filter list is sent only when no
            // selected item has a blank identifier and at least one non-blank item is selected;
            // otherwise it is null. For example, selected {"", "A"} gives null, and selected {"A",
            // "B"} gives ["A", "B"].
            var request = new JsReportRequest(JsReportEnums.ReportShortId.CrewList, new
            {
                vesselId = _vesselId,
                fromDate = CrewListRequest?.FromDate,
                toDate = CrewListRequest?.ToDate ?? CrewListRequest?.FromDate,
                rankCategories = RankCategoryList != null && !RankCategoryList.Any(x => string.IsNullOrWhiteSpace(x.Identifier) && x.IsSelected) && RankCategoryList.Any(x => !string.IsNullOrWhiteSpace(x.Identifier) && x.IsSelected) ? RankCategoryList.Where(x => !string.IsNullOrWhiteSpace(x.Identifier) && x.IsSelected).Select(x => x.Identifier).ToList() : null,
                departments = DepartmentList != null && !DepartmentList.Any(x => string.IsNullOrWhiteSpace(x.Identifier) && x.IsSelected) && DepartmentList.Any(x => !string.IsNullOrWhiteSpace(x.Identifier) && x.IsSelected) ? DepartmentList.Where(x => !string.IsNullOrWhiteSpace(x.Identifier) && x.IsSelected).Select(x => x.Identifier).ToList() : null,
                isShowDateFilter = IsShowDateFilter
            });

            try
            {
                // On cancellation isQueued stays false, so the error alert is shown.
                isQueued = await VMService.DataService.JSReportManagementAPI.GetReportData(request, null, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                // This runs in finally so the busy count is released even when the call throws or
                // is cancelled.
                RemoveIsBusy();
            }

            if (isQueued)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, $"A request for generating report has been initiated.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, $"Failed to generate report.");
            }
        }
    }
}
