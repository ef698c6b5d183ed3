/*
 * Drives an expandable performance tile whose summary and details child view models share one
 * toggle action that flips ShowDetails. Refresh fetches one fleet performance data set and hands
 * the same object to both children, so they show matching data. Cleanup disposes the children
 * before the base cleanup runs.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using System;
using EvraTo.Framework.Common.Services;
using System.Windows;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Controls;
using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Activities;
using EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModels;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel
{
    public class PerformanceExtendedViewModel : BaseTileViewModel
    {
        public OfficeSummaryDetailsViewModel OfficeSummaryDetailsViewModel { get; set; }
        public OfficeSummaryViewModel OfficeSummaryViewModel { get; set; }

        private bool _showDetails;
        public bool ShowDetails
        {
            get => _showDetails;
            set => Set(() => ShowDetails, ref _showDetails, value);
        }

  
        private RelayCommand _toggleDetailsCommand;
        /// <summary>
        /// Created on first access and cached; once Cleanup clears the field, the next access
        /// builds a new command.
        /// </summary>
        public RelayCommand ToggleDetailsCommand =>
            _toggleDetailsCommand ?? (_toggleDetailsCommand = new RelayCommand(ToggleDetails));

        private void ToggleDetails()
        {
            ShowDetails = !ShowDetails;
        }

        public PerformanceExtendedViewModel(INavigationContext context) : base(context)
        {
            // Both children get the same ToggleDetails delegate, so a toggle from either one flips
            // this tile's single ShowDetails flag.
            OfficeSummaryDetailsViewModel = new OfficeSummaryDetailsViewModel(new Action(ToggleDetails),context);
            this.OfficeSummaryViewModel = new OfficeSummaryViewModel(this.NavigationContext, OfficeSummaryDetailsViewModel, new Action(ToggleDetails));
        }

        public override async void Refresh(object parameter)
        {
            // Paired with RemoveIsBusy in the finally block, so the busy indicator is released
            // even when the fetch throws.
            AddIsBusy();

            try
            {


                // Every filter is null, so only the output type shapes the request.
                var requestParameter = new FleetPerformanceRequestparameter()
                {
                    ReportOutputType = FleetPerformanceReportOutputType.TankerKPIDashboardByFleetView,
                    CustomerId = null,
                    FleetId = null,
                    OfficeId = null,
                    SelectedMonth = null,
                    UserId = null,

                };

                var data = await VMService.DataService.SSTechnicalManagerDashboardService.GetFPDashboardAllData(requestParameter, CreateCurrentCancelationToken());
                OfficeSummaryViewModel.RefreshData(data);
                OfficeSummaryDetailsViewModel.RefreshData(data);

            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Runs after the busy state is released, whether or not the fetch succeeded.
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            if (OfficeSummaryDetailsViewModel != null)
            {
                OfficeSummaryDetailsViewModel.Cleanup();
                OfficeSummaryDetailsViewModel = null;
            }

            if (OfficeSummaryViewModel != null)
            {
                OfficeSummaryViewModel.Cleanup();
                OfficeSummaryViewModel = null;
            }
            _toggleDetailsCommand = null;
            base.Cleanup();
        }
    }
}
