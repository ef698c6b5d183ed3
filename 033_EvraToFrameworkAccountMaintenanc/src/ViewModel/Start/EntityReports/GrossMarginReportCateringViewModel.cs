/*
 * Collects an entity, a date range and vessel options for the catering gross margin report, checks
 * them, and queues an Excel export of that report. Initialise builds the lookups and the default
 * dates, and the accounting company lookup's callback fills EntityAccountingCompanyId. Create
 * first rewrites FromDate and ToDate from the year or as-at choices, then validates, then starts
 * PrintExport. PrintExport fetches the report definition, fills its company and date parameters
 * and submits it. A returned request id is broadcast through the MvvmLight Messenger for the
 * current navigation context, and an empty result ends in an error alert instead.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Threading;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class GrossMarginReportCateringViewModel : BaseNavigationViewModel
    {
        #region Properties

        #region Entity
        /// <summary>
        /// Company picker; its selection reaches EntityAccountingCompanyId only through
        /// AccountingCompany_SelectionChanged, which Initialise wires in.
        /// </summary>
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get
            {
                return _accountingCompanyLookup;
            }
            set
            {
                Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
            }
        }
        private string _entityAccountingCompanyId;
        public string EntityAccountingCompanyId
        {
            get
            {
                return _entityAccountingCompanyId;
            }
            set
            {
                Set(() => EntityAccountingCompanyId, ref _entityAccountingCompanyId, value);
            }
        }
        #endregion

        #region Vessels
        private bool _allVesseles;
        private VesselLookupControlViewModel _vesselLookupControl;
        public VesselLookupControlViewModel VesselLookupControl
        {
            get
            {
                return _vesselLookupControl;
            }
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }
        /// <summary>
        /// Any change of the flag, on or off, clears the vessel selection; the null check covers
        /// changes made while no lookup has been built yet.
        /// </summary>
        public bool AllVessels
        {
            get { return _allVesseles; }
            set
            {
                if (Set(() => AllVessels, ref _allVesseles, value))
                {
                    if (VesselLookupControl != null)
                    {
                        VesselLookupControl.SelectedItem = null;
                    }
                }
            }
        }
        #endregion

        #region General
        /// <summary>
        /// End of the reporting period when year-to-date is off; Initialise sets it to the last day
        /// of the previous month.
        /// </summary>
        private DateTime? _asAtDate;
        public DateTime? AsAtDate
        {
            get
            {
                return _asAtDate;
            }
            set
            {
                Set(() => AsAtDate, ref _asAtDate, value);
            }
        }

        private bool _isspecificDateRange;
        public bool IsSpecificDateRange
        {
            get
            {
                return _isspecificDateRange;
            }
            set
            {
                // Turning the flag on seeds a current-month range: ToDate becomes now, including
                // the time of day, and FromDate the first of that month. Turning it off leaves
                // both dates as they are.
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

        private bool _isCurrYearRange;
        /// <summary>
        /// When true, Create derives FromDate and ToDate from YearRange or AsAtDate, and the
        /// YearRange rule becomes mandatory.
        /// </summary>
        public bool IsCurrYearRange
        {
            get
            {
                return _isCurrYearRange;
            }
            set
            {
                Set(() => IsCurrYearRange, ref _isCurrYearRange, value);
            }
        }

        private bool _isYearToDate;
        /// <summary>
        /// Chooses between a whole-year range and an as-at-month range inside SetDateParamters; it
        /// has no effect while IsCurrYearRange is false.
        /// </summary>
        public bool IsYearToDate
        {
            get
            {
                return _isYearToDate;
            }
            set
            {
                Set(() => IsYearToDate, ref _isYearToDate, value);
            }
        }

        private DateTime? _yearRange;
        public DateTime? YearRange
        {
            get
            {
                return _yearRange;
            }
            set
            {
                // Any date is snapped to 1 January of its year. A June value is replaced by 1
                // January, which re-enters this setter once; Set then sees an equal value, returns
                // false, and the recursion stops.
                if (Set(() => YearRange, ref _yearRange, value))
                {
                    if (YearRange.HasValue)
                    {
                        YearRange = new DateTime(YearRange.Value.Year, 1, 1);
                    }
                }
            }
        }

        #endregion

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Outside the designer the constructor does nothing more, and the real lookups and
        /// defaults come from Initialise. In design mode it fills sample selections and today's
        /// dates for preview.
        /// </summary>
        public GrossMarginReportCateringViewModel()
            : base("Gross Margin Report (Catering)", "Gross Margin Report (Catering)")
        {
            if (IsInDesignMode)
            {
                var navigationContext = Common.Services.Default.NavigationContext.DesignContext();
                AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(navigationContext);
                AccountingCompanyLookup.SelectedItem = new AccountingCompanyPreviewViewModel()
                {
                    Entity = new AccountingCompanyPreview()
                    {
                        AccountingCompanyName = "EXAMPLE HOLDINGS PLC",
                    }
                };

                VesselLookupControl = new VesselLookupControlViewModel(navigationContext, null, true);
                VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper>()
                {
                    Entity = new VesselLookupWrapper(new ManagementVesselDetail()
                    {
                        VesselId = "GLAS001",
                        VesselName = "OCEAN SAMPLE",
                        AccountingCompanyId = "3480"
                    })
                };

                FromDate = DateTime.Today;
                ToDate = DateTime.Today;
                AsAtDate = DateTime.Today;
                
            }
        }

        #endregion Constructors

        #region Initialisation

        /// <summary>
        /// Validation rules are registered before any property is assigned. If run on 15 March, the
        /// defaults become AsAtDate on the last day of February, YearRange and FromDate on 1
        /// January, and ToDate on the last day of February.
        /// </summary>
        protected override void Initialise()
        {
            CreateValidationRules();
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext);
            var now = DateTime.Now;
            AsAtDate = new DateTime(now.Year, now.Month, 1).AddDays(-1);
            AllVessels = true;
            IsCurrYearRange = true;
            IsYearToDate = false;
            YearRange = new DateTime(now.Year, 1, 1);
            FromDate = YearRange;
            ToDate = AsAtDate;
        }

        /// <summary>
        /// Each rule returns an error text or null. ToDate's rule also checks its order against
        /// FromDate, and the YearRange rule applies only while IsCurrYearRange is set.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => EntityAccountingCompanyId, () =>
            {
                return string.IsNullOrWhiteSpace(EntityAccountingCompanyId) ? "Entity name is missing." : null;
            });

            AddPropertyValidation(() => AsAtDate, () =>
            {
                return !AsAtDate.HasValue ? "As at date is missing." : null;
            });

            AddPropertyValidation(() => FromDate, () =>
            {
                return !FromDate.HasValue ? "From date is missing." : null;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                if (!ToDate.HasValue)
                {
                    return "To date is missing.";
                }
                else if (FromDate.HasValue && ToDate < FromDate)
                {
                    return "To Date should be greater than or equal to From Date.";
                }
                else
                    return null;
            });

            AddPropertyValidation(() => YearRange, () =>
            {
                if(IsCurrYearRange)
                {
                    return !YearRange.HasValue ? "Year is mandatory." : null;
                }
                else
                    return null;
            });
        }

        /// <summary>
        /// The null-conditional means clearing the lookup selection sets the id to null, which then
        /// fails the entity rule.
        /// </summary>
        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            EntityAccountingCompanyId = accountingCompany?.AccountingCompanyId;
        }
        #endregion Initialisation

        #region Commands

        #region Create

        /// <summary>
        /// Created lazily on first read; Cleanup discards it, so a later read builds a new one.
        /// </summary>
        private RelayCommand _createCommand;
        public RelayCommand CreateCommand
        {
            get
            {
                return _createCommand ?? (_createCommand = new RelayCommand(Create));
            }
        }

        /// <summary>
        /// Dates are derived before Validate so the rules check the values that are actually sent.
        /// PrintExport is started without being awaited, so Create returns while the fetch is still
        /// running.
        /// </summary>
        public void Create()
        {
            SetDateParamters();
            if (Validate())
            {
                var task = PrintExport();
            }
        }

        #endregion Create       

        /// <summary>
        /// Makes two awaited service calls, each wrapped in the busy indicator and given a freshly
        /// created cancellation token. A cancelled fetch and a null definition both lead to the "No
        /// details found." alert.
        /// </summary>
        private async Task PrintExport()
        {
            string _reportRequestId = null;
            ReportLight reportRequest = null;

            // Try to fetch with an initial cancellation token                
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                // The report definition is looked up by the file name key of
                // ReportMaster.GrossMarginReportCatering.
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.GrossMarginReportCatering.GetKeyValue(), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (reportRequest != null)
            {
                reportRequest.ReportFormat = ReportExportTypes.Excel;
                // Parameters are matched by substring of their names; a parameter whose name has
                // none of the three markers keeps its existing value.
                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    if (reportParameter.ParameterName.Contains("@COY_ID"))
                    {
                        reportParameter.ValueToSet = new List<object> { EntityAccountingCompanyId };
                    }
                    if (reportParameter.ParameterName.Contains("@FromDate"))
                    {
                        // Rebuilding the date from year, month and day drops the time part, so a
                        // ToDate set at 14:30 by IsSpecificDateRange is sent as midnight of that
                        // day. The .Value reads rely on validation having required both dates.
                        reportParameter.ValueToSet = new List<object> { new DateTime(FromDate.Value.Year , FromDate.Value.Month,FromDate.Value.Day) };
                    }
                    if (reportParameter.ParameterName.Contains("@ToDate"))
                    {
                        reportParameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day) };
                    }
                }

                // Try to fetch with an initial cancellation token                
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken requestToken = CreateCurrentCancelationToken();
                try
                {
                    // A cancelled submission leaves the id null, which falls through to the error
                    // alert below.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, requestToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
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
        /// Broadcasts the queued request id as an Added change scoped to this navigation context's
        /// ID. The message asks for the finished file to be opened and for the success text to be
        /// shown.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var requestMessage = new CustomQueueRequest();
            requestMessage.RequestId = reportRequestId;
            requestMessage.OpenDownloadedFile = true;
            requestMessage.ShowFileDownloadedMessage = true;
            requestMessage.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(requestMessage, ChangeTypes.Added, NavigationContext.ID));
        }
        #endregion Commands

        /// <summary>
        /// When IsCurrYearRange is false, the user's FromDate and ToDate are kept unchanged. A
        /// missing AsAtDate or YearRange yields null dates through the conditional and the ?.
        /// operator, and validation then reports them.
        /// </summary>
        private void SetDateParamters()
        {
            if (IsCurrYearRange)
            {
                // Year-to-date covers 1 January of the chosen year up to 31 December of that
                // year. Otherwise the range runs from the first of the as-at month to the as-at
                // date, for example 1 to 28 February for an as-at date of 28 February.
                FromDate = IsYearToDate ? YearRange : (AsAtDate.HasValue ? new DateTime(AsAtDate.Value.Year, AsAtDate.Value.Month, 1) : (DateTime?)null);
                ToDate = IsYearToDate ? YearRange?.AddYears(1).AddDays(-1) : AsAtDate;
            }
        }

        /// <summary>
        /// Each lookup is cleaned up before its reference is dropped, and base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {

            if (AccountingCompanyLookup != null)
            {
                AccountingCompanyLookup.Cleanup();
                AccountingCompanyLookup = null;
            }

            if(VesselLookupControl!=null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }

            _createCommand = null;
            base.Cleanup();
        }
    }
}
