/*
 * Drives a dialog where the user picks report sections and an export format, then requests a
 * presentation report for one budget option. Refresh resets the defaults: Excel export, budget
 * details on, and every section except monthly distribution on. It then reads the management type,
 * the budget option wrapper and a monthly-distribution flag from a parameter dictionary. The
 * checkbox setters keep each other and ReportOptions in step. Ticking monthly distribution turns
 * Excel on, while unticking budget details or choosing PDF or Word turns it off. The save command
 * checks that a section is chosen, sends a BudgetReportRequest and closes once a request id comes
 * back.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Budget;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails
{
    public class CreatePresentationDailogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Supplies the budget option id in SaveAsync. Refresh assigns the field directly from the
        /// "Request" entry, leaving it null when that entry is not a
        /// BudgetOptionDetailWrapperViewModel.
        /// </summary>
        private BudgetOptionDetailWrapperViewModel _parameter;

        public BudgetOptionDetailWrapperViewModel Parameter { get => _parameter; set => Set(() => Parameter, ref _parameter, value); }

       
        /// <summary>
        /// Read from the "Management" entry and passed on as the request's ManagementTypeId; a
        /// non-string value there makes the cast in Refresh throw.
        /// </summary>
        private string _managementTypeId { get; set; }

        private BudgetReportRequestViewModel _budgetReportRequest;
        public BudgetReportRequestViewModel BudgetReportRequest
        {
            get { return _budgetReportRequest; }
            set { Set(() => BudgetReportRequest, ref _budgetReportRequest, value); }
        }

        /// <summary>
        /// Section flags sent as the request's ReportOption. Rebuilt on each Refresh and kept in
        /// step with the checkbox properties below.
        /// </summary>
        private CreatePresentationReportOptions _reportOptions;
        public CreatePresentationReportOptions ReportOptions
        {
            get { return _reportOptions; }
            set { Set(() => ReportOptions, ref _reportOptions, value); }
        }

        private bool _isExportAsExcel;
        public bool IsExportAsExcel
        {
            get { return _isExportAsExcel; }
            set { Set(() => IsExportAsExcel, ref _isExportAsExcel, value); }
        }

        private bool _isExportAsPdf;
        public bool IsExportAsPdf
        {
            get { return _isExportAsPdf; }
            set
            {
                // Set returns false when the value is unchanged, so the side effect runs only on a
                // real change.
                if (Set(() => IsExportAsPdf, ref _isExportAsPdf, value))
                {
                    // Choosing PDF unticks monthly distribution, and that setter in turn clears
                    // the matching ReportOptions flag.
                    if (value == true)
                    {
                        IsMonthlyDistributionChecked = false;
                    }
                }
            }
        }

        private bool _isBudgetDetailsChecked;
        public bool IsBudgetDetailsChecked
        {
            get { return _isBudgetDetailsChecked; }
            set
            {
                if (Set<bool>(() => IsBudgetDetailsChecked, ref _isBudgetDetailsChecked, value))
                {
                    // On the first Refresh this setter runs before ReportOptions is built, so here
                    // the value is only stored. The new options carry IsBudgetDetails = true
                    // themselves.
                    if (ReportOptions != null)
                    {
                        // Monthly distribution depends on budget details, so unticking details
                        // clears it in both the checkbox and the options.
                        if (!value)
                        {
                            IsMonthlyDistributionChecked= false;
                            ReportOptions.IsMonthlyDistribution = false;
                    }
                    
                     ReportOptions.IsBudgetDetails = value;
                    }
                }
            }
        }

        private bool _isMonthlyDistributionChecked;
        public bool IsMonthlyDistributionChecked
        {
            get { return _isMonthlyDistributionChecked; }
            set
            {
                if (Set<bool>(() => IsMonthlyDistributionChecked, ref _isMonthlyDistributionChecked, value))
                {
                    if (ReportOptions != null)
                    {
                        // Monthly distribution is tied to Excel, so ticking it switches Excel on;
                        // unticking it leaves the export choice as it is.
                        if (value)
                        {
                            IsExportAsExcel = true;
                        }

                        ReportOptions.IsMonthlyDistribution = value;
                    }
                }
            }
        }

        private bool _isExportAsWord;
        public bool IsExportAsWord
        {
            get { return _isExportAsWord; }
            set
            {
                if (Set(() => IsExportAsWord, ref _isExportAsWord, value))
                {
                    if (value == true)
                    {
                        // Choosing Word unticks monthly distribution, the same as choosing PDF.
                        IsMonthlyDistributionChecked = false;
                    }
                }
            }
        }

        private bool _isCreatePresentationEnabled;
        public bool IsCreatePresentationEnabled
        {
            get { return _isCreatePresentationEnabled; }
            set
            {
                // The save command re-queries its enabled state whenever this flag changes.
                if (Set(() => IsCreatePresentationEnabled, ref _isCreatePresentationEnabled, value))
                {
                    _saveCommand?.RaiseCanExecuteChanged();
                }
            }
        }

        private bool _includeMonthlyDistrReport;
        public bool IncludeMonthlyDistrReport
        {
            get { return _includeMonthlyDistrReport; }
            set { Set(() => IncludeMonthlyDistrReport, ref _includeMonthlyDistrReport, value); }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand =>
            _saveCommand ?? (_saveCommand = new RelayCommand(async () => await Save(), CanSave));

        /// <summary>
        /// Set while Save runs, so a second invocation during a request returns at once.
        /// </summary>
        private bool _isExcecuting = false;

        public CreatePresentationDailogViewModel()
           : base("Select Report Type", "Select Report Type")
        {
        }


        protected override void Refresh(object parameter)
        {
            // Defaults are reapplied on every Refresh, before the parameters are read.
            IsExportAsExcel = true;
            IsBudgetDetailsChecked = true;

            // Every section starts selected except monthly distribution, so the default report
            // covers all seven checked sections.
            ReportOptions = new CreatePresentationReportOptions()
            {
                IsBudgetSummary = true,
                IsCrewBreakdown = true,
                IsBudgetDetails = true,
                IsComments = true,
                IsInclusionAndConclusion = true,
                IsBCF = true,
                IsAldaVan = true,
                IsMonthlyDistribution = false
            };

            if (parameter is Dictionary<string, object> data)
            {
                if (data.ContainsKey("Management"))
                {
                    _managementTypeId = (string)data["Management"];
                   
                }

                if (data.ContainsKey("Request"))
                {
                    _parameter = data["Request"] as BudgetOptionDetailWrapperViewModel;
                }

                if (data.ContainsKey("IncludeMonthlyDistrReport"))
                {
                    // Convert.ToBoolean accepts a bool or a "True"/"False" string and yields false
                    // for null.
                    IncludeMonthlyDistrReport = Convert.ToBoolean(data["IncludeMonthlyDistrReport"]); 
                }
            }

            base.Refresh(parameter);

        }

        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        private bool CanSave()
        {
            // Always true, so the save button stays enabled; the section check happens in
            // SaveAsync instead.
            return true;
        }

        private async Task Save()
        {
            if (_isExcecuting)
            {
                return;
            }

            AddIsBusy();

            try
            {
                _isExcecuting = true;

                await SaveAsync();
            }
            finally
            {
                // Reset in finally, so a thrown exception neither leaves later clicks ignored nor
                // keeps the busy state on.
                _isExcecuting = false;
                RemoveIsBusy();
            }
        }

        private async Task SaveAsync()
        {
            // Without a wrapper carrying a non-blank BudgetOptionId, the save does nothing and
            // shows no message.
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.BudgetOptionId))
            {
                string createPresentationRequestId = null;
                List<string> lstBudgetIds = new List<string>();
                // The request takes a list, but this dialog always sends exactly one budget id.
                lstBudgetIds.Add(_parameter.BudgetOptionId);

                // Cancels any request still holding the current token before creating a new one
                // for this call.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                try
                {
                    // Monthly distribution is not among the flags checked here, so a selection of
                    // only monthly distribution counts as empty.
                    if (ReportOptions == null || (ReportOptions.IsBCF == false && ReportOptions.IsBudgetDetails == false && ReportOptions.IsCrewBreakdown == false && ReportOptions.IsComments == false && ReportOptions.IsBudgetSummary == false && ReportOptions.IsInclusionAndConclusion == false && ReportOptions.IsAldaVan == false))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Select atleast one section to download.");
                    }
                    else
                    {
                        // Excel takes precedence over Word, and Word over PDF. With both Excel and
                        // Word set, the request asks for Excel; PDF is used only when neither is
                        // set.
                        var reportRequest = new BudgetReportRequest()
                        {
                            BudgetIdList = lstBudgetIds,
                            IsSubmitToGmBm = false,
                            RequestId = null,
                            ManagementTypeId = _managementTypeId,
                            ReportOption = ReportOptions,
                            ExportType = IsExportAsExcel ? ReportExportTypes.Excel : (IsExportAsWord ? ReportExportTypes.Word : ReportExportTypes.Pdf)
                    };

                        createPresentationRequestId = await VMService.DataService.AccountsServiceCoreAPI.CreatePresentationReport(reportRequest, cancelToken);
                    }
                   

                    // A non-blank request id is treated as success, and the user is told the
                    // download follows shortly.
                    if (!string.IsNullOrWhiteSpace(createPresentationRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "The presentation will be downloaded shortly.");

                        RemoveIsBusy();
                        CloseAfterSave();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The budget presentation report could not be created.");
                    }
                }
                catch (OperationCanceledException)
                {
                }
            }
        }

        public override void Cleanup()
        {
            // Only drops references here; of these fields, only the report request view model gets
            // its own Cleanup call.
            if (_parameter != null)
            {
                _parameter = null;
            }

            if (_reportOptions != null)
            {
                _reportOptions = null;
            }

            if (_budgetReportRequest != null)
            {
                _budgetReportRequest.Cleanup();
                _budgetReportRequest = null;
            }

            _saveCommand = null;

            base.Cleanup();
        }
    }
}
