/*
 * Shows one filled-in report form read-only, with who reported it and when, plus the system-area
 * path above it. RefreshAsync takes ReportFormParameters and loads the path for the given system
 * area. It then builds a ReportFormLibraryMainViewModel from a new copy of the parameters. The
 * export command only forwards to that form and is enabled once the form exists, and closing is
 * held back while the form is busy.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ReportFormMaintainer
{
    public class ViewReportFormViewModel : BaseNavigationViewModel
    {
        #region Backing Fields
        private string _systemAreaId;
        private List<SystemAreaHierarchyResponse> _systemAreaHierarchyList;
        private ReportFormLibraryMainViewModel _reportForm;
        private string _reportedBy;
        private DateTime? _reportedOn;
        private RelayCommand _exportToExcelCommand;
        #endregion Backing Fields

        #region Properties
        public List<SystemAreaHierarchyResponse> SystemAreaHierarchyList
        {
            get
            {
                return _systemAreaHierarchyList;
            }

            set
            {
                Set(() => SystemAreaHierarchyList, ref _systemAreaHierarchyList, value);
            }
        }

        public ReportFormLibraryMainViewModel ReportForm
        {
            get
            {
                return _reportForm;
            }
            set
            {
                Set(() => ReportForm, ref _reportForm, value);
            }
        }

        public string ReportedBy
        {
            get
            {
                return _reportedBy;
            }
            set
            {
                Set(() => ReportedBy, ref _reportedBy, value);
            }
        }

        public DateTime? ReportedOn
        {
            get
            {
                return _reportedOn;
            }
            set
            {
                Set(() => ReportedOn, ref _reportedOn, value);
            }
        }
        #endregion Properties

        #region Constructor
        public ViewReportFormViewModel() : base("View Report Form", "View Report Form")
        {
            // Design-time sample values only.
            if (IsInDesignMode)
            {
                ReportForm = new();
                ReportedBy = "Doe, Jane";
                ReportedOn = DateTime.Now.AddDays(-5);
            }
        }
        #endregion Constructor

        #region Commands
        public RelayCommand ExportToExcelCommand
        {
            get
            {
                // Created once on first access; its enabled state follows CanExportToExcel.
                return _exportToExcelCommand ??= new RelayCommand(
                    () => ExportToExcel(),
                    () => CanExportToExcel()
                );
            }
        }
        #endregion Commands

        #region Methods
        public override async Task RefreshAsync(object parameter)
        {
            // Any other parameter type skips loading and only refreshes the command state.
            if (parameter is ReportFormParameters parameters)
            {
                _systemAreaId = parameters.SystemAreaId;
                ReportedBy = parameters.ReportedBy;
                ReportedOn = parameters.ReportedOn;

                // Replaces the token of any earlier refresh before the path is requested.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                await GetSystemAreaHierarchy(token);

                // A new parameter set is built instead of passing on the incoming one. It turns
                // off the bottom margin and takes the reporter fields from the properties just
                // set.
                ReportFormParameters param = new()
                {
                    ParentId = parameters.ParentId,
                    ParentTable = parameters.ParentTable,
                    GroupingId = parameters.GroupingId,
                    GroupTable = parameters.GroupTable,
                    ShowBottomMargin = false,
                    FormId = parameters.FormId,
                    ReportedBy = ReportedBy,
                    ReportedOn = ReportedOn,
                };

                // The form is created only after the path load finishes, so export stays disabled
                // until then.
                ReportForm = new(NavigationContext, param);
            }

            RaiseCommandChanges();
        }

        public override bool CanClose()
        {
            // Closing waits while the embedded form reports busy; a missing form does not block
            // closing.
            return base.CanClose() &&
                (ReportForm == null || !ReportForm.IsBusy);
        }

        public override void RaiseCommandChanges()
        {
            if (ExportToExcelCommand != null)
                ExportToExcelCommand.RaiseCanExecuteChanged();
        }

        private async Task GetSystemAreaHierarchy(CancellationToken cancelToken)
        {
            AddIsBusy();

            // Starts empty, so a blank system area id or a cancelled request ends in the else
            // branch below.
            List<SystemAreaHierarchyResponse> areaPathList = new List<SystemAreaHierarchyResponse>();
            try
            {
                if (!string.IsNullOrWhiteSpace(_systemAreaId))
                {
                    areaPathList = await VMService.DataService.VesselServiceCoreAPI.GetSystemAreaHierarchy(_systemAreaId, cancelToken);
                }                
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // An empty result and a null result both leave SystemAreaHierarchyList null rather
            // than empty. Otherwise the list is sorted by Index descending, so Index 0, 1, 2
            // becomes 2, 1, 0.
            if (areaPathList != null && areaPathList.Any())
            {
                SystemAreaHierarchyList = areaPathList.OrderByDescending(x => x.Index).ToList();
            }
            else
            {
                SystemAreaHierarchyList = null;
            }
        }

        private bool CanExportToExcel()
        {
            return ReportForm != null;
        }

        private void ExportToExcel()
        {
            // Relies on CanExportToExcel having checked that ReportForm is set.
            ReportForm.ExportToExcel();
        }
        #endregion Methods

        #region Cleanup
        public override void Cleanup()
        {
            if (ReportForm != null)
            {
                // The embedded form was created by this view in RefreshAsync, so it is cleaned up
                // here with the view.
                ReportForm.Cleanup();
                ReportForm = null;
            }

            if (SystemAreaHierarchyList != null)
            {
                SystemAreaHierarchyList.Clear();
                SystemAreaHierarchyList = null;
            }

            _exportToExcelCommand = null;

            base.Cleanup();
        }
        #endregion Cleanup
    }
}
