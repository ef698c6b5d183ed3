/*
 * Collects an entity, an optional vessel, a report definition, a date range and an output format,
 * then queues a gross margin report export. Initialise registers validation rules and builds the
 * two lookups, whose selection callbacks fill the entity id, chart header and vessel aux code. A
 * non-blank chart header also starts a fetch that fills the report-type list. Create resolves the
 * date range, validates, and then AsyncExport loads the report template, fills its parameters from
 * this shared state, submits it and passes the returned request id on through the messenger. Each
 * service call replaces the current cancellation token and is wrapped in AddIsBusy and
 * RemoveIsBusy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class GrossMarginReportCateringNewViewModel : BaseNavigationViewModel
    {
        #region Private variable
        /// <summary>
        /// Holds the id returned by the most recent InitiateReportRequest call. It is null until
        /// the first export and is overwritten by every later one.
        /// </summary>
        private string _reportRequestId = null;
        private string _vesAuxCode;
        #endregion

        #region :: Properties ::

        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set
            {
                Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
            }
        }

        private string _entityAccountingCompanyId;
        public string EntityAccountingCompanyId
        {
            get { return _entityAccountingCompanyId; }
            set { Set(() => EntityAccountingCompanyId, ref _entityAccountingCompanyId, value); }
        }

        /// <summary>
        /// A non-blank value turns on report selection and triggers the report-type fetch for this
        /// chart header.
        /// </summary>
        private string _chartHeaderId;
        public string ChartHeaderId
        {
            get { return _chartHeaderId; }
            set { Set(() => ChartHeaderId, ref _chartHeaderId, value); }
        }

        
        private VesselCompanyLookupControlViewModel _vesselLookupControl;
        public VesselCompanyLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        /// <summary>
        /// The report-type validation rule only applies while this is true.
        /// </summary>
        private bool _allowToSelectReport;
        public bool AllowToSelectReport
        {
            get { return _allowToSelectReport; }
            set { Set(() => AllowToSelectReport, ref _allowToSelectReport, value); }
        }

        /// <summary>
        /// Always replaced with a new list rather than changed in place, so that Set raises a
        /// change notification.
        /// </summary>
        private List<VesselCostReportHeaderResponseMainViewModel> _reportTypeList;
        public List<VesselCostReportHeaderResponseMainViewModel> ReportTypeList
        {
            get { return _reportTypeList; }
            set { Set(() => ReportTypeList, ref _reportTypeList, value); }
        }

        private VesselCostReportHeaderResponseMainViewModel _selectedReportType;
        public VesselCostReportHeaderResponseMainViewModel SelectedReportType
        {
            get { return _selectedReportType; }
            set { Set(() => SelectedReportType, ref _selectedReportType, value); }
        }

        private DateTime? _asAtDate;
        public DateTime? AsAtDate
        {
            get { return _asAtDate; }
            set { Set(() => AsAtDate, ref _asAtDate, value); }
        }

        private bool _isYearToDate;
        public bool IsYearToDate
        {
            get { return _isYearToDate; }
            set { Set(() => IsYearToDate, ref _isYearToDate, value); }
        }

        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        private DateTime? _yearRange;
        public DateTime? YearRange
        {
            get { return _yearRange; }
            set
            {
                // Normalises any date to 1 January of its year. Setting 2024-06-15 stores that
                // value, then reassigns 2024-01-01, which raises a second change. The third
                // assignment finds the same value, Set returns false and the recursion stops.
                if (Set(() => YearRange, ref _yearRange, value))
                {
                    if (value != null)
                    {
                        YearRange = new DateTime(value.Value.Year, 1, 1);
                    }
                }
            }
        }

        private bool _isspecificDateRange;
        public bool IsSpecificDateRange
        {
            get { return _isspecificDateRange; }
            set 
			{ 
				// Switching this on resets the range to month to date: on 2024-03-18 at 14:05,
				// FromDate becomes 2024-03-01 and ToDate becomes the current time. Switching it
				// off leaves both dates unchanged.
				if (Set(() => IsSpecificDateRange, ref _isspecificDateRange, value))
				{
					if (value)
					{
						ToDate = DateTime.Now;
						FromDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, 1);
					}
				}
			}
        }

        private bool _isCurrYearRange;
        public bool IsCurrYearRange
        {
            get { return _isCurrYearRange; }
            set { Set(() => IsCurrYearRange, ref _isCurrYearRange, value); }
        }

        /// <summary>
        /// Chooses which template file AsyncExport loads (PDF or XLSX), while IsExcel separately
        /// sets the export format. Initialise sets IsExcel to true and leaves this false.
        /// </summary>
        private bool _isPDF;
        public bool IsPDF
        {
            get { return _isPDF; }
            set { Set(() => IsPDF, ref _isPDF, value); }
        }

        private bool _isExcel;
        public bool IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }

        private RelayCommand _createCommand;
        public RelayCommand CreateCommand
        {
            // Created lazily on first access. Cleanup clears the field, so a later access would
            // build a new command.
            get { return _createCommand ?? (_createCommand = new RelayCommand(Create)); }
        }

        #endregion

        #region :: Constructor ::
        /// <summary>
        /// Sample data is filled in only for the designer. Runtime setup happens in Initialise.
        /// </summary>
        public GrossMarginReportCateringNewViewModel()
            : base("Gross Margin Report (Catering) New", "Gross Margin Report (Catering) New", null)
        {
            if (IsInDesignMode)
            {
                var context = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();

                AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(context, null);
                AccountingCompanyLookup.SelectedItem = new AccountingCompanyPreviewViewModel() { Entity = new DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview() { AccountingCompanyName = "SAMPLE SHIPPING LIMITED" } };

                VesselLookupControl = new VesselCompanyLookupControlViewModel(context, null);
                VesselLookupControl.SelectedItem = new VesselCompanySearchResponseViewModel(new Contracts.Custom.Accounts.VesselCompanySearchResponse() { VesId = "GLAS001", VesselName = "SAMPLE VESSEL", VesselCompanyName = "SAMPLE VESSEL", CompanyCoyId = "3480" }, context);

                ReportTypeList = new List<VesselCostReportHeaderResponseMainViewModel>();
                ReportTypeList.Add(new VesselCostReportHeaderResponseMainViewModel() { RdhDescription = "Sample Balance Sheet", RdhReportType = "S" });
                SelectedReportType = ReportTypeList.FirstOrDefault();
                AllowToSelectReport = false;

                FromDate = DateTime.Today;
                ToDate = DateTime.Today;

                AsAtDate = DateTime.Today;
            }
        }
        #endregion

        #region :: Overrides ::
        protected override void Initialise()
        {
            // Rules are registered before any property is set, so the defaults below are checked
            // by them.
            CreateValidationRules();
            
			// The callback is passed in so that each entity change updates the ids and the report
			// list.
			AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);

			VesselLookupControl = new VesselCompanyLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged);

            var current = DateTime.Now;
            // Defaults to the last day of the previous month: on 2024-03-18 this gives 2024-02-29.
            AsAtDate = new DateTime(current.Year, current.Month, 1).AddDays(-1);
            
            // Starts in month-end mode with Excel output. SetDateParamters then derives the range
            // from AsAtDate.
            IsCurrYearRange = true;
            IsYearToDate = false;

            IsExcel = true;
            // Goes through the YearRange setter, which keeps this as 1 January of the current
            // year.
            YearRange = new DateTime(current.Year, 1, 1);
               
        }

        #endregion

        #region :: Event Handlers ::
        /// <summary>
        /// Each rule returns an error message, or null when the property is valid.
        /// </summary>
        private void CreateValidationRules()
        {

            AddPropertyValidation(() => EntityAccountingCompanyId, () =>
            {
                return string.IsNullOrWhiteSpace(EntityAccountingCompanyId) ? "Entity name is missing." : null;
            });

            AddPropertyValidation(() => SelectedReportType, () =>
            {
                // A missing report type is only an error while selection is allowed. An entity
                // without a chart header therefore passes with no report type.
                return (SelectedReportType == null && AllowToSelectReport) ? "Report type is missing." : null;
            });
            
            AddPropertyValidation(() => AsAtDate, () =>
            {
                return (!AsAtDate.HasValue) ? "As at date is missing." : null;
            });

            AddPropertyValidation(() => FromDate, () =>
            {
                return (!FromDate.HasValue) ? "From date is missing." : null;
            });


            AddPropertyValidation(() => ToDate, () =>
            {
                // Also checks the order of the dates. Equal dates pass, and the comparison
                // includes the time of day.
                if (ToDate == null) { return "To date is missing."; }
                else if ((FromDate != null) && (ToDate != null) && (ToDate < FromDate))
                {
                    return "To Date should be greater than or equal to From Date.";
                }
                return null;
            });

            AddPropertyValidation(() => YearRange, () =>
            {
                // The year is required whenever IsCurrYearRange is true, whether or not year to
                // date is chosen.
                if (IsCurrYearRange)
                {
                    return (!YearRange.HasValue) ? "Year is mandatory." : null;
                }
                return null;
            });
            
        }
               
        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            // The null-conditional access sets both ids to null when the lookup is cleared.
            EntityAccountingCompanyId = accountingCompany?.AccountingCompanyId;
            ChartHeaderId = accountingCompany?.ChartHeaderId;

            // A non-blank chart header enables report selection and starts the report-type fetch.
            // Clearing the entity, or one without a chart header, disables selection and empties
            // the list and the selection.
            if (!string.IsNullOrWhiteSpace(ChartHeaderId))
            {
                AllowToSelectReport = true;
                GetReportTypeList(ChartHeaderId);
            }
            else
            {
                AllowToSelectReport = false;
                ReportTypeList = new List<VesselCostReportHeaderResponseMainViewModel>();
                SelectedReportType = null;
            }
        }

        private void VesselLookupControl_SelectedItemChanged(VesselCompanySearchResponseViewModel selectedVessel)
        {
            // A selection whose entity is null is treated the same as no selection.
            if ((selectedVessel!=null) && (selectedVessel.Entity!=null))
            {
                _vesAuxCode = selectedVessel.Entity.AuxCode;

            }
            else
            {
                _vesAuxCode = null;
            }
		}

        private void GetReportTypeList(string chartHeaderId)
        {
            // Clears the old entity's types and selection first, so they do not stay visible while
            // the new list loads.
            ReportTypeList = new List<VesselCostReportHeaderResponseMainViewModel>();
            SelectedReportType = null;

            if (!string.IsNullOrEmpty(chartHeaderId))
            {
                // The task is not awaited. The callback returns at once, and ReportTypeList is
                // filled when the call finishes.
                var tsk = GetReportsHeader(chartHeaderId); //api call
            }
        }

        private async Task GetReportsHeader(string _chartHeaderId)
        {
            if (_chartHeaderId != null)
            {
                // Replaces the current token before each fetch, so this call runs under its own
                // token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                List<Contracts.Custom.Accounts.VesselCostReportHeaderResponseMain> result = null;
                AddIsBusy();
                try
                {
                    // Requests only the standard cost report definitions for the given chart
                    // header.
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetVesselHeaderReportsDetails(new GetVesselHeaderReportsDetailsRequest() { ChhId = _chartHeaderId, ReportType = EnumsHelper.GetKeyValue(ReportDefinitionType.StandardCost) }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // After a cancellation the result is still null, so the list keeps the empty value
                // set by GetReportTypeList.
                if (result != null)
                {
                    // Only rows whose RdmId equals "53" are kept and wrapped as view models.
                    // SelectedReportType stays null until the user picks one.
                    ReportTypeList = result.Where(x => x.RdmId == "53").Select(x => new VesselCostReportHeaderResponseMainViewModel(x, NavigationContext)).ToList();
                }
            }
        }

        /// <summary>
        /// Order matters: the dates must be set before Validate, because in month-end or
        /// year-to-date mode the rules check the derived dates and not the values the user typed.
        /// </summary>
        public void Create()
        {
            //Set Start Date and End dates Parameters
            SetDateParamters();
            if (Validate())
            {
                // Async Report Export
                var tsk = AsyncExport();
            }
        }

        /// <summary>
        /// Runs in two stages. It first loads the report template and fills its parameters, then
        /// submits the request, each stage with its own token and busy marker.
        /// </summary>
        private async Task AsyncExport()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // The template file depends on IsPDF only.
                if(IsPDF)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.VS_AC_Gross_Margin_Telvetro_New_Pdf), token);
                }
                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.VS_AC_Gross_Margin_Telvetro_New_Xlsx), token); 
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A null template means the lookup found nothing or was cancelled. Either way the user
            // sees "No details found."
            if (reportRequest != null)
            {
                // The export format depends on IsExcel only.
                reportRequest.ReportFormat = IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Pdf;

                // Parameters are matched by substring, and each check is independent. A name that
                // contains two of these tokens is set twice, and the later assignment wins.
                foreach (var param in reportRequest.ReportParameters)
                {
                    if(param.ParameterName.Contains("@Coy_ID"))
                    {
                        param.ValueToSet = new List<object>() { EntityAccountingCompanyId };
                    }

                    if (param.ParameterName.Contains("@DateFrom"))
                    {
                        // Validation has already rejected a null FromDate, so Value is safe here.
                        // The time of day is dropped: 2024-03-18 14:05 becomes 2024-03-18 00:00.
                        param.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day) };
                    }
                    if (param.ParameterName.Contains("@DateTo"))
                    {
                        // The time of day is dropped as well, so a ToDate taken from DateTime.Now
                        // becomes midnight of that day.
                        param.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day) };
                    }
                    if (param.ParameterName.Contains("@VesShortCode"))
                    {
                        // Sent as null when no vessel is selected.
                        param.ValueToSet = new List<object>() { _vesAuxCode};
                    }
                    if (param.ParameterName.Contains("@RDH_ID"))
                    {
                        // Sends an empty string when no report type is selected. This is allowed
                        // when the entity has no chart header.
                        param.ValueToSet = new List<object>() { SelectedReportType != null ? SelectedReportType.Entity.RdhId : string.Empty };

                    }
                }


                // The second stage replaces the template-loading token with a new one for the
                // submission.
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var canceltoken = CreateCurrentCancelationToken();

                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, canceltoken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A null or blank id, for example after a cancellation, is reported as a failure.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    // The id is passed on only after the information alert has been shown.
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
		}

		/// <summary>
		/// Loads the accounting company by id and returns the aux code of its first vessel
		/// management detail. It returns null when the company is not found, the call is cancelled
		/// or the detail list is empty.
		/// </summary>
		private async Task<string> AuxcodeByCoyId(string _coyId)
		{
			Contracts.Custom.Accounts.AccCompanyDetail companyEntity = null;
			AddIsBusy();
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();
			try
			{
				companyEntity = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(_coyId, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
			if (companyEntity != null && companyEntity.VesselManagementDetail.Any())
			{
				return companyEntity.VesselManagementDetail.First().WelnerenAuxcode;
			}
			return null;
		}

		private void SendRequestMessenger(string _reportRequestId)
        {
            // The flags on this request ask the receiver to open the downloaded file and show the
            // success message.
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = _reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";

            // Broadcast with ChangeTypes.Delete and this view's navigation context id. The id is
            // the only link between the queued request and this view.
            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Delete, NavigationContext.ID));
        }

        private void SetDateParamters()
        {
            if (IsCurrYearRange)
            {
                // Month end and year to date both replace FromDate and ToDate here, and this runs
                // before Validate() in Create. When IsCurrYearRange is false, the dates the user
                // typed are kept as they are. With an as-at date of 2024-02-29, month end gives
                // 2024-02-01 to 2024-02-29. With a YearRange of 2024-01-01, year to date gives
                // 2024-01-01 to 2024-12-31.
                FromDate = IsYearToDate ? YearRange : (AsAtDate.HasValue ? new DateTime(AsAtDate.Value.Year, AsAtDate.Value.Month, 1) : (DateTime?)null);
                // A missing as-at date or year leaves the dates null, and the validation rules
                // then report it.
                ToDate = IsYearToDate ? YearRange?.AddYears(1).AddDays(-1) : AsAtDate;
            }
        }

        /// <summary>
        /// Cleans up both lookups and drops them, together with the report list, the selection and
        /// the command, before the base class cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (AccountingCompanyLookup != null)
            {
                AccountingCompanyLookup.Cleanup();
                AccountingCompanyLookup = null;
            }

            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }

            if (ReportTypeList != null) { ReportTypeList.Clear(); ReportTypeList = null; }
            SelectedReportType = null;

            _createCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
