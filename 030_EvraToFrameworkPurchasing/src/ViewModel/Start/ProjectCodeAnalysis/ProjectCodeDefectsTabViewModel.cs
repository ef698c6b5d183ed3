/*
 * Loads the defect details for a project and a date range into a collection bound to a grid, and
 * offers two grid commands: clear the column filters, and export the grid to an Excel workbook.
 * Refresh loads only when the search parameter has both dates. It runs the defect load and the
 * module-rights lookup together and calls the base refresh only after both finish. After each load
 * the commands are re-evaluated, so export becomes available once rows exist. Cleanup releases the
 * collection and drops the cached commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Data;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using System.IO;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Services;
using System.Diagnostics;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ProjectCodeAnalysis
{
    public class ProjectCodeDefectsTabViewModel : TabItemViewModel<ProjectCodeSearchParameterViewModel>
    {

        #region Private Members

        /// <summary>
        /// Null until the first load; later loads reset this same instance, so the grid keeps its
        /// binding.
        /// </summary>
        private SpecialisedObservableCollection<ProjectReportDefectDetailResponseViewModel> _projectCodeDefectsDetails;
        private RelayCommand<VGridView> _clearFilterCommand;
        private RelayCommand<VGridView> _exportExcelCommand;
        /// <summary>
        /// Both rights flags stay false when the module list comes back null.
        /// </summary>
        private bool _hasVesselRights;
        private bool _hasDefectRights;

        #endregion

        #region Public Properties
        public SpecialisedObservableCollection<ProjectReportDefectDetailResponseViewModel> ProjectCodeDefectsDetails
        {
            get { return _projectCodeDefectsDetails; }
            set { Set(() => ProjectCodeDefectsDetails, ref _projectCodeDefectsDetails, value); }
        }
        public bool HasVesselRights
        {
            get { return _hasVesselRights; }
            set { Set(() => HasVesselRights, ref _hasVesselRights, value); }
        }
        public bool HasDefectRights
        {
            get { return _hasDefectRights; }
            set { Set(() => HasDefectRights, ref _hasDefectRights, value); }
        }
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                // Created on first read and cached, so RaiseCommandChanges can only notify
                // commands the view has already bound.
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters));
            }
        }
        public RelayCommand<VGridView> ExportExcelCommand
        {
            get
            {
                return _exportExcelCommand ?? (_exportExcelCommand = new RelayCommand<VGridView>(ExportExcel, CanExport));
            }
        }
        #endregion

        #region Constructor

        public ProjectCodeDefectsTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "DEFECTS")
        { }

        #endregion

        #region Public Methods

        /// <summary>
        /// With one date missing, for example FromDate set and ToDate null, nothing loads but the
        /// base refresh still runs.
        /// </summary>
        public override async void Refresh(ProjectCodeSearchParameterViewModel parameter)
        {
            if (parameter != null && parameter.FromDate.HasValue && parameter.ToDate.HasValue)
            {
                // Each task adds and removes its own busy mark, so the busy state lasts until the
                // slower of the two ends.
                await Task.WhenAll(
                    GetProjectCodeDefectsDetails(),
                    GetModuleRights()
                );
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// The commands do not watch the grid's item count, so their CanExecute has to be
        /// re-queried after each reload.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (_exportExcelCommand != null)
            {
                _exportExcelCommand.RaiseCanExecuteChanged();
            }
            if (_clearFilterCommand != null)
            {
                _clearFilterCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        #region Private Methods

        private async Task GetProjectCodeDefectsDetails()
        {
            var request = new ProjectReportHeaderDefectRequest
            {
                PrjId = Parameter.PrjId,
                FromDate = Parameter.FromDate,
                ToDate = Parameter.ToDate
            };

            // The first load assigns through the property setter so the view is notified; later
            // loads empty the existing collection.
            if (ProjectCodeDefectsDetails == null)
                ProjectCodeDefectsDetails = new SpecialisedObservableCollection<ProjectReportDefectDetailResponseViewModel>();
            else
                ProjectCodeDefectsDetails.Reset();

            List<ProjectReportDefectDetailResponse> response = null;
            // Any earlier load's token is released before a new one is created for this request.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                // A cancelled or failed request leaves the response null, so the grid stays empty.
                // The busy mark is removed in the finally block.
                response = await VMService.DataService.VesselPMSService.GetProjectReportDefectDetail(request, cancelToken);

            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }

            // Each response item is wrapped with the navigation context; a null or empty response
            // adds nothing.
            if (response != null && response.Any())
            {
                ProjectCodeDefectsDetails.AddRange(response.Select(x => new ProjectReportDefectDetailResponseViewModel(x, NavigationContext)).ToList());
            }

            // Re-query the commands now that the row count has changed.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Export is enabled only when the grid holds at least one item.
        /// </summary>
        private bool CanExport(VGridView dataGrid)
        {
            return dataGrid != null && dataGrid.Items != null && dataGrid.Items.Count > 0;
        }

        /// <summary>
        /// RelayCommand takes a void-returning action, so this wrapper awaits the export task.
        /// </summary>
        private async void ExportExcel(VGridView dataGrid)
        {
            await ExportAsync(dataGrid);
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            var header = $"Project Code Analysis - Defects";
            // The name is the header, a space and the short date; the provider's first supported
            // extension is appended below.
            var fileName = $"{header} {DateTime.Now.ToShortDateString()}";
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            // Only bound columns go into the workbook; columns of other types are left out.
            var columns = dataGrid.Columns.OfType<GridViewBoundColumnBase>().Select(c => c).ToList();

            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, columns);

            formatProvider.Export(workbook, stream);
            // Rewind the stream so the document service reads the workbook from its first byte
            // rather than from the end.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse
            {
                ByteStream = stream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };

            AddIsBusy();
            string path = null;
            try
            {
                // A failed download is swallowed and leaves path null, so no message appears and
                // no file opens.
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            }
            catch (Exception)
            {
                // ignored
            }
            // Every exception is caught above, so the busy mark is removed here.
            RemoveIsBusy();

            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
                // Opens the saved file once the user has been told the export succeeded.
                Process.Start(path);
            }
        }
        /// <summary>
        /// Enabled whenever a grid is passed, even one without filters.
        /// </summary>
        private bool CanClearFilters(VGridView arg)
        {
            return arg != null;
        }

        /// <summary>
        /// Suspending notifications clears every column's filters as one change; the casts require
        /// FilterDescriptors to be a RadObservableCollection.
        /// </summary>
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                ((RadObservableCollection<IFilterDescriptor>)dataGrid.FilterDescriptors).SuspendNotifications();
                foreach (GridViewColumn c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }
                ((RadObservableCollection<IFilterDescriptor>)dataGrid.FilterDescriptors).ResumeNotifications();
            }
        }

        /// <summary>
        /// A null module list sets both flags false; a cancellation leaves them unchanged; other
        /// exceptions are not caught here and reach Task.WhenAll in Refresh.
        /// </summary>
        private async Task GetModuleRights()
        {
            AddIsBusy();
            try
            {
                var moduleList = await VMService.ModuleService.GetModules();
                HasVesselRights = moduleList != null && moduleList.Any(x => x.ModuleName == "Vessel");
                HasDefectRights = moduleList != null && moduleList.Any(x => x.ModuleName == "DefectManager");
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Cleans up and drops the collection, clears the cached commands, then runs the base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_projectCodeDefectsDetails != null)
            {
                _projectCodeDefectsDetails.Cleanup();
                _projectCodeDefectsDetails = null;
            }

            _clearFilterCommand = null;
            _exportExcelCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
