/*
 * A report screen that collects a project and a date range, validates them, and sends one
 * report-generation request. Initialise creates the project lookup, whose selection callback keeps
 * ProjectId in step. It also registers the date rules that Validate checks. PrintCommand runs
 * Print, which starts PrintAsync only when validation passes. PrintAsync marks the model busy
 * around the service call and then shows an information or error alert. Cleanup releases the
 * lookup before the base cleanup runs.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
	#region Region using directives
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase.EntitySalesOrders;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Common;
using static EvraTo.DataServices.Shared.Enumerations.EnumsHelper;
using static EvraTo.Framework.Common.Model.JsReportRequest;
using static EvraTo.Framework.Common.ViewModel.Data.JsReportEnums;
    #endregion

    public class EntityProjectCodeAnalysisReportViewModel : BaseNavigationViewModel
    {
        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }

        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }

        /// <summary>
        /// Written only by the lookup selection callback, so it is null whenever nothing usable is
        /// selected.
        /// </summary>
        private string _projectId;
        public string ProjectId
        {
            get
            {
                return _projectId;
            }
            set
            {
                Set(() => ProjectId, ref _projectId, value);
            }
        }


        /// <summary>
        /// Created in Initialise and released and nulled in Cleanup.
        /// </summary>
        private AllEntityProjectLookupControlViewModel _projectLookupControl;
        public AllEntityProjectLookupControlViewModel ProjectLookupControl
        {
            get { return _projectLookupControl; }
            set
            {
                Set(() => ProjectLookupControl, ref _projectLookupControl, value);
            }
        }

        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get
            {
                // Built on first access and then reused for the life of the view model.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        public EntityProjectCodeAnalysisReportViewModel() : base("Entity Project Code Analysis Report", "Entity Project Code Analysis Report", null)
        {
        }

        protected override void Initialise()
        {
            // The callback passed here is what fills ProjectId. CreateValidationRules must run
            // before Print, because Validate relies on the rules it adds.
            ProjectLookupControl = new AllEntityProjectLookupControlViewModel(NavigationContext, ProjectLookupControl_SelectedItemChanged);
            CreateValidationRules();
        }

        public override bool CanClose()
        {
            // The window cannot close while a report request is marked busy.
            return !IsBusy;
        }

        private void Print()
        {
            // The returned task is discarded. PrintAsync reports its own outcome through a dialog.
            if (this.Validate())
                _ = PrintAsync();
        }

        private async Task PrintAsync()
        {
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            var response = false;
            // A null ProjectId is sent as an empty string. The dates are sent as entered, since
            // validation has already required both.
            var reportRequest = new JsReportRequest("2TuCNN9Cd", Recipe.None, null, new { ProjectId = _projectId ?? string.Empty, FromDate = _fromDate, ToDate = _toDate });

            try
            {
                // If the call is cancelled, response stays false and the user sees the error
                // alert.
                if (reportRequest != null)
                    response = await VMService.DataService.JSReportManagementAPI.GetReportData(reportRequest, null, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs on success, on cancellation and on any other exception, so the busy mark is
                // always removed.
                RemoveIsBusy();
            }

            // A true result only means the request was accepted, which is why the message says
            // generation was initiated rather than finished.
            if (response)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "A request for generating report has been initiated.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
            }
        }

        private void CreateValidationRules()
        {
            AddPropertyValidation(() => FromDate, () =>
            {
                if (FromDate == null && FromDate == null)
                {
                    return "From date should not be empty.";
                }
                return null;
            });

            // Only the date parts are compared. A From of 15:00 and a To of 09:00 on the same day
            // still passes, because both .Date values are equal.
            AddPropertyValidation(() => ToDate, () =>
            {
                if (ToDate == null && ToDate == null)
                {
                    return "To date should not be empty.";
                }
                else if (FromDate != null && ToDate != null && ((DateTime)ToDate).Date < ((DateTime)FromDate).Date)
                {
                    return "To Date should be greater than or equal to From Date.";
                }
                return null;
            });

        }

        private void ProjectLookupControl_SelectedItemChanged(EntityProjectLookupViewModel selectedItem)
        {
            // A null selection, or a SopId that is empty or whitespace, clears ProjectId.
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.SopId))
            {
                ProjectId = selectedItem.SopId;
            }
            else
            {
                ProjectId = null;
            }
        }

        public override void Cleanup()
        {

            // The field is nulled after cleanup, so a second Cleanup call skips the lookup.
            if (_projectLookupControl != null)
            {
                _projectLookupControl.Cleanup();
                _projectLookupControl = null;
            }

            base.Cleanup();
        }


    }
}
