/*
 * Loads the crew changes awaiting approval from the superintendent dashboard service for the
 * request held in ApprovalsRequest, and exports the rows loaded so far to an xlsx workbook.
 * GetItems returns an empty result while ApprovalsRequest is null, so the request must be assigned
 * before a refresh. CreateCrewActions builds the context menu around ExportCommand, which can
 * execute only while the collection holds at least one row. Export asks for a file path through
 * the dialog service. It then writes one header row and one row per loaded item, and saves the
 * workbook with the Telerik xlsx provider.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.CrewPendingApproval
{
    /// <summary>
    /// The crew changes awaiting approval for the dashboard's filter (ApprovalsRequest), as the
    /// superintendent dashboard service returns them; the list can be exported to a workbook.
    /// </summary>
    public class CrewPendingApprovalCollectionViewModel : BaseScrollCollection<PendingApprovalDetailsResponseViewModel>
    {
        #region Fields

        /// <summary>
        /// Written through ApprovalsRequest, whose setter raises the property change.
        /// </summary>
        private CrewPendingApprovalRequest _approvalsRequest;
        private List<MenuItem> _crewActionContextMenu;
        private RelayCommand _exportCommand;

        #endregion

        #region Constructors

        public CrewPendingApprovalCollectionViewModel(INavigationContext navigationContext, int crewOverlapGracePeriod)
            : base(navigationContext, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The filter the next refresh loads the approvals for.
        /// </summary>
        public CrewPendingApprovalRequest ApprovalsRequest
        {
            get { return _approvalsRequest; }
            set { Set(() => ApprovalsRequest, ref _approvalsRequest, value); }
        }

        public List<MenuItem> CrewActionContextMenu
        {
            get { return _crewActionContextMenu; }
            set { Set(() => CrewActionContextMenu, ref _crewActionContextMenu, value); }
        }

        /// <summary>
        /// Exports the loaded approvals; it can run once rows are loaded.
        /// </summary>
        public RelayCommand ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand(Export, () => this.Any()));

        #endregion

        #region Methods

        /// <summary>
        /// The actions offered on the list: its export.
        /// </summary>
        public void CreateCrewActions()
        {
            // The menu item uses the cached ExportCommand instance, so its enabled state comes
            // from the same Any check.
            CrewActionContextMenu = new List<MenuItem> { new MenuItem("Export", "Export", "ExportGeometry", ExportCommand) };
        }

        protected override async Task<ScrollResult<List<PendingApprovalDetailsResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Without a request the service is not called at all.
            if (ApprovalsRequest == null)
            {
                return ScrollResult<List<PendingApprovalDetailsResponseViewModel>>.EmptyResult();
            }
            // There is no ConfigureAwait, so the view models are built on the captured context.
            var response = await VMService.DataService.SuperintendentDashboardService.GetCrewPendingApprovalDetails(ApprovalsRequest, token);
            // A null response or a null Result both end in EmptyResult; an empty list gives a
            // result with zero rows.
            if (response == null || response.Result == null)
            {
                return ScrollResult<List<PendingApprovalDetailsResponseViewModel>>.EmptyResult();
            }
            var data = response.Result.Select(x => new PendingApprovalDetailsResponseViewModel(x, NavigationContext)).ToList();
            // The page figures come from the response, not from the number of items in data.
            return new ScrollResult<List<PendingApprovalDetailsResponseViewModel>>(data, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
        }

        private void Export()
        {
            var provider = new XlsxFormatProvider();
            // Stays null unless the dialog callback reports true. A cancelled or closed dialog
            // leaves it null.
            string filePath = null;
            VMService.DialogService.SaveFileDialog(new FileDialogParameters(false) { FileName = "CrewPendingApprovals", Filter = "Excel Files|*.xlsx" }, (result, parameters) =>
            {
                if (result == true)
                {
                    filePath = parameters.FileName;
                }
            });
            // A null, empty or whitespace path ends the export before any workbook is built or
            // file touched.
            if (string.IsNullOrWhiteSpace(filePath))
            {
                return;
            }
            var workbook = new Workbook();
            var worksheet = workbook.Worksheets.Add();
            // The headers follow the column order written below, index for index: NAME is column 0
            // and PLANNED BY is column 6.
            string[] headers = { "NAME", "NATIONALITY", "VESSEL", "RANK", "PLANNED ON", "PLAN TO JOIN", "PLANNED BY" };
            for (int column = 0; column < headers.Length; column++)
            {
                worksheet.Cells[0, column].SetValue(headers[column]);
            }
            // Row 0 holds the headers, so data starts at 1. Three loaded items fill rows 1, 2 and
            // 3.
            int row = 1;
            // Only items already loaded in the collection are written; pages not yet fetched are
            // not requested here.
            foreach (var item in this)
            {
                var entity = item.Entity;
                // The forename and surname are joined by a space and trimmed. A null surname
                // leaves just the forename with no trailing space, and two nulls give an empty
                // cell.
                worksheet.Cells[row, 0].SetValue($"{entity.CrewForeName} {entity.CrewSurName}".Trim());
                worksheet.Cells[row, 1].SetValue(entity.NationalityDesc ?? string.Empty);
                worksheet.Cells[row, 2].SetValue(entity.VesselName ?? string.Empty);
                worksheet.Cells[row, 3].SetValue(entity.RankDescription ?? string.Empty);
                // Dates are written as text of day, short month name and four-digit year in the
                // current culture. A null date writes an empty cell.
                worksheet.Cells[row, 4].SetValue(entity.CrewPlannedOn?.ToString("dd MMM yyyy") ?? string.Empty);
                worksheet.Cells[row, 5].SetValue(entity.PlannedToJoinOn?.ToString("dd MMM yyyy") ?? string.Empty);
                worksheet.Cells[row, 6].SetValue(entity.CrewPlannedBy ?? string.Empty);
                row++;
            }
            // File.Create replaces any file already at the path. The using block closes the stream
            // once the export finishes.
            using (var stream = File.Create(filePath))
            {
                provider.Export(workbook, stream);
            }
        }

        #endregion
    }
}
