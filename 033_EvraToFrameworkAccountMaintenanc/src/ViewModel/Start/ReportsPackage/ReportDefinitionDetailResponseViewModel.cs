/*
 * Wraps a report definition detail entity for a report selection row: its string, date and format
 * properties write through to the entity, mark it dirty only when the value really changes, and
 * raise a change notification whenever an entity exists. Setting From Date or To Date recomputes,
 * for vessels, the financial period containing that date into private fields, which the GL date
 * validators later read, so a date must be set before those validators give a meaningful period.
 * For vessels, setting To Date can also fill From Date. The Excel, PDF, quarterly cost and
 * Excel-wise flags switch one another and the Export As flag. Validation rules for both dates and
 * Export As are registered by the constructors that take a context, and they only report errors
 * while the row is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsPackage
{
    public class ReportDefinitionDetailResponseViewModel : BaseEntityWrapper<ReportDefinitionDetailResponse>
    {
        /// <summary>
        /// Invoked from the IsSelected setter, and only when the selection actually changes.
        /// </summary>
        public Action OnSelectedItemChange;

        /// <summary>
        /// Set by the GL validators: the start is 1998 on the company year-start month and day, and
        /// the end is today plus 18 months.
        /// </summary>
        private DateTime _selectableStartDate;
        private DateTime _selectableEndDate;
        /// <summary>
        /// Written only by CalculateFinancialPeriod and read by the GL validators; they stay
        /// DateTime.MinValue until a date has been set on a vessel row.
        /// </summary>
        private DateTime _financialPeriodStart;
        private DateTime _financialPeriodEnd;

        /// <summary>
        /// Current financial year plus the three before it, built on first use in OnToDateChanged
        /// and then reused, so later changes to the company year dates do not rebuild it.
        /// </summary>
        private List<Tuple<DateTime, DateTime>> _yearList;

        /// <summary>
        /// Supplied by the caller; several vessel paths call .Value on them, so they must be set
        /// before dates are entered for a vessel.
        /// </summary>
        public DateTime? CoyFinancialYearStartDate;
        public DateTime? CoyFinancialYearEndDate;
        /// <summary>
        /// Gates the financial period calculation, the automatic From Date and the vessel-only To
        /// Date rules.
        /// </summary>
        public bool IsVessel = false;

        private bool _isSelected;
        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                // Set returns true only when the value differs, so the callback does not fire when
                // the same value is assigned again.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    if (OnSelectedItemChange != null)
                    {
                        OnSelectedItemChange();
                    }
                }
            }
        }

        private bool _isExportAsSelected;
        public bool IsExportAsSelected
        {
            get => _isExportAsSelected;
            set => Set(() => IsExportAsSelected, ref _isExportAsSelected, value);
        }

        /// <summary>
        /// The IsOnly flags are view state kept outside the entity; they never call
        /// AddConditionalIsDirty, so changing them does not make the row dirty.
        /// </summary>
        private bool _isOnlyToDate = false;
        public bool IsOnlyToDate
        {
            get => _isOnlyToDate;
            set => Set(() => IsOnlyToDate, ref _isOnlyToDate, value);
        }

        private bool _isOnlyExcelReport;
        public bool IsOnlyExcelReport
        {
            get => _isOnlyExcelReport;
            set => Set(() => IsOnlyExcelReport, ref _isOnlyExcelReport, value);
        }

        private bool _isOnlyCostReportQuarterly;
        public bool IsOnlyCostReportQuarterly
        {
            get => _isOnlyCostReportQuarterly;
            set => Set(() => IsOnlyCostReportQuarterly, ref _isOnlyCostReportQuarterly, value);
        }

        private bool _isOnlyExcelWise;
        public bool IsOnlyExcelWise
        {
            get => _isOnlyExcelWise;
            set => Set(() => IsOnlyExcelWise, ref _isOnlyExcelWise, value);
        }

        /// <summary>
        /// Same pattern for each string property below: with no entity the setter does nothing,
        /// otherwise the entity is updated and marked dirty only on a real change, while the
        /// notification is raised either way.
        /// </summary>
        public string CoyId
        {
            get => Entity?.CoyId;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CoyId, value))
                    {
                        Entity.CoyId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CoyId);
                }
            }
        }
        public string FleetId
        {
            get => Entity?.FleetId;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.FleetId, value))
                    {
                        Entity.FleetId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => FleetId);
                }
            }
        }
        public string ReportHeaderId
        {
            get => Entity?.ReportHeaderId;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.ReportHeaderId, value))
                    {
                        Entity.ReportHeaderId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ReportHeaderId);
                }
            }
        }
        public string ReportHeaderDesc
        {
            get => Entity?.ReportHeaderDesc;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.ReportHeaderDesc, value))
                    {
                        Entity.ReportHeaderDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ReportHeaderDesc);
                }
            }
        }
        public string ReportMasterDesc
        {
            get => Entity?.ReportMasterDesc;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.ReportMasterDesc, value))
                    {
                        Entity.ReportMasterDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ReportMasterDesc);
                }
            }
        }
        public string ReportType
        {
            get => Entity?.ReportType;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.ReportType, value))
                    {
                        Entity.ReportType = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ReportType);
                }
            }
        }
        public string RdmId
        {
            get => Entity?.RdmId;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.RdmId, value))
                    {
                        Entity.RdmId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => RdmId);
                }
            }
        }

        /// <summary>
        /// On a real change OnFromDateChanged runs before the notification, so the financial period
        /// fields are already updated when listeners react.
        /// </summary>
        public DateTime? FromDate
        {
            get => Entity?.FromDate;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.FromDate, value))
                    {
                        Entity.FromDate = value;
                        AddConditionalIsDirty();
                        OnFromDateChanged();
                    }
                    RaisePropertyChanged(() => FromDate);
                }
            }
        }           

        /// <summary>
        /// On a real change OnToDateChanged runs, which may in turn assign FromDate and go through
        /// that setter as well.
        /// </summary>
        public DateTime? ToDate
        {
            get => Entity?.ToDate;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.ToDate, value))
                    {
                        Entity.ToDate = value;
                        AddConditionalIsDirty();
                        OnToDateChanged();
                    }
                    RaisePropertyChanged(() => ToDate);
                }
            }
        }

        /// <summary>
        /// Reads as false when there is no entity; on change OnIsExcelChanged updates
        /// IsExportAsSelected.
        /// </summary>
        public bool IsExcel
        {
            get => Entity != null ? Entity.IsExcel : false;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsExcel, value))
                    {
                        Entity.IsExcel = value;
                        AddConditionalIsDirty();
                        OnIsExcelChanged();
                    }
                    RaisePropertyChanged(() => IsExcel); // The 'if' condition has been moved here so that it won't affect the IsDirty change publish action
                }
            }
        }

        public bool IsPdf
        {
            get => Entity != null ? Entity.IsPdf : false;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsPdf, value))
                    {
                        Entity.IsPdf = value;
                        AddConditionalIsDirty();
                        OnIsPdfChanged();
                    }
                    RaisePropertyChanged(() => IsPdf); // The 'if' condition has been moved here so that it won't affect the IsDirty change publish action
                }
            }
        }

        public bool IsCostReportQuarterly
        {
            get => Entity != null ? Entity.IsCostReportQuarterly : false;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsCostReportQuarterly, value))
                    {
                        Entity.IsCostReportQuarterly = value;
                        AddConditionalIsDirty();
                        OnIsCostReportQuarterlyChanged();
                    }
                    RaisePropertyChanged(() => IsCostReportQuarterly); // The 'if' condition has been moved here so that it won't affect the IsDirty change publish action
                }
            }
        }

        public bool IsExcelWise
        {
            get => Entity != null ? Entity.IsExcelWise : false;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsExcelWise, value))
                    {
                        Entity.IsExcelWise = value;
                        AddConditionalIsDirty();
                        OnIsExcelWiseChanged();
                    }
                    RaisePropertyChanged(() => IsExcelWise); // The 'if' condition has been moved here so that it won't affect the IsDirty change publish action
                }
            }
        }

        #region Constructor

        /// <summary>
        /// Defaults isStartMarkingDirty to true.
        /// </summary>
        public ReportDefinitionDetailResponseViewModel(ReportDefinitionDetailResponse entity, INavigationContext context)
            : this(entity, context, true)
        { }

        /// <summary>
        /// Wraps an existing entity; _yearList is always null at this point, so only OnInitialised
        /// does real work.
        /// </summary>
        public ReportDefinitionDetailResponseViewModel(ReportDefinitionDetailResponse entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
            if(_yearList != null)
            {
                _yearList.Clear();
                _yearList = null;
            }
            OnInitialised();
        }

        public ReportDefinitionDetailResponseViewModel(INavigationContext context)
            : this(context, true)
        { }

        /// <summary>
        /// Starts from a new empty entity, which the base receives with its third argument set to
        /// true, unlike the wrapping constructor.
        /// </summary>
        public ReportDefinitionDetailResponseViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new ReportDefinitionDetailResponse(), context, true, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Runs no OnInitialised, so an instance built this way has no validation rules.
        /// </summary>
        public ReportDefinitionDetailResponseViewModel()
        { }

        private void OnInitialised()
        {
            CreateValidationRules();
        }

        private void OnFromDateChanged()
        {
            CalculateFinancialPeriod(FromDate);            
        }

        /// <summary>
        /// Example for a vessel with RdmId 1 and financial year 1 Apr 2024 to 31 Mar 2025: setting
        /// To Date to 10 Aug 2023 makes From Date 1 Apr 2023, the start of the listed year that
        /// contains it.
        /// </summary>
        private void OnToDateChanged()
        {
            CalculateFinancialPeriod(ToDate);

            if (IsVessel)
            {
                if (Entity.RdmId == "1" || Entity.RdmId == "5" || Entity.RdmId == "11" || Entity.RdmId == "12")
                {
                    if (_yearList == null)
                    {
                        _yearList = new List<Tuple<DateTime, DateTime>>();
                        // The list needs both company year dates; .Value throws if either is null.
                        _yearList.Add(new Tuple<DateTime, DateTime>(CoyFinancialYearStartDate.Value, CoyFinancialYearEndDate.Value));
                        _yearList.Add(new Tuple<DateTime, DateTime>(CoyFinancialYearStartDate.Value.AddYears(-1), CoyFinancialYearEndDate.Value.AddYears(-1)));
                        _yearList.Add(new Tuple<DateTime, DateTime>(CoyFinancialYearStartDate.Value.AddYears(-2), CoyFinancialYearEndDate.Value.AddYears(-2)));
                        _yearList.Add(new Tuple<DateTime, DateTime>(CoyFinancialYearStartDate.Value.AddYears(-3), CoyFinancialYearEndDate.Value.AddYears(-3)));
                    }

                    // Fills From Date only when To Date lies between the year start three years
                    // back and the current year end, the span the four listed years cover.
                    if (ToDate.HasValue && CoyFinancialYearStartDate.HasValue && ToDate.Value >= CoyFinancialYearStartDate.Value.Date.AddYears(-3) && CoyFinancialYearEndDate.HasValue && ToDate.Value <= CoyFinancialYearEndDate.Value && _yearList != null && _yearList.Any())
                    {
                        // Assigning through the property runs the FromDate setter, which marks
                        // dirty and recomputes the financial period from the new From Date.
                        FromDate = _yearList.Where(x => x.Item1 <= ToDate && x.Item2 >= ToDate).Select(x => x.Item1).FirstOrDefault();
                    }
                }
                if (Entity.RdmId == "14" || Entity.RdmId == "51" || Entity.RdmId == "50")
                {
                    if (ToDate.HasValue)
                    {
                        // For these reports From Date snaps to the first of the To Date month,
                        // e.g. To Date 17 May 2024 gives From Date 1 May 2024.
                        FromDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, 1);
                    }
                }
            }
        }

        /// <summary>
        /// IsExportAsSelected tracks whether at least one of Excel and PDF is on; OnIsPdfChanged
        /// applies the same rule.
        /// </summary>
        private void OnIsExcelChanged()
        {
            if (IsExcel || IsPdf)
            {
                IsExportAsSelected = true;
            }
            else
            {
                IsExportAsSelected = false;
            }
        }

        private void OnIsPdfChanged()
        {
            if (IsExcel || IsPdf)
            {
                IsExportAsSelected = true;
            }
            else
            {
                IsExportAsSelected = false;
            }
        }

        /// <summary>
        /// Turning quarterly cost on clears PDF, which through the IsPdf setter can also clear
        /// IsExportAsSelected when Excel is off.
        /// </summary>
        private void OnIsCostReportQuarterlyChanged()
        {
            if (IsCostReportQuarterly)
            {
                IsPdf = false;
            }
        }

        /// <summary>
        /// Turning Excel-wise on clears both quarterly flags and, except for RdmId 96 and 49, the
        /// Excel-only flag.
        /// </summary>
        private void OnIsExcelWiseChanged()
        {
            if (IsExcelWise)
            {
                IsOnlyCostReportQuarterly = false;
                IsCostReportQuarterly = false;
                if (RdmId != "96" && RdmId != "49")
                {
                    IsOnlyExcelReport = false;
                }
            }
            else
            {
                // Turning it off restores quarterly-only and Excel-only view state and clears PDF,
                // unless the report id is in the exclusion list.
                if (!Constant.ExcludeCostReportQuarterlyCondition.Contains(RdmId))
                {
                    IsOnlyCostReportQuarterly = true;
                    IsOnlyExcelReport = true;
                    IsPdf = false;
                }
            }
        }

        /// <summary>
        /// Each rule returns an empty string for valid and a message otherwise; all of them pass
        /// while the row is not selected.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => Entity.FromDate, () =>
            {
                if (IsSelected)
                {
                    // When IsOnlyToDate is set, a missing From Date is allowed, and for a GL
                    // report the GL check then runs, which itself requires From Date.
                    if (!IsOnlyToDate && !Entity.FromDate.HasValue)
                    {
                        return "From date is missing.";
                    }
                    else if (Entity.RdmId == "GL")
                    {
                        return ValidateGLFromDate();
                    }                    
                }
                return string.Empty;
            });

            AddPropertyValidation(() => Entity.ToDate, () =>
            {
                if (IsSelected)
                {
                    // Checks run in order and the first failing one wins, so a GL report skips the
                    // vessel rules further down.
                    if (!Entity.ToDate.HasValue)
                    {
                        return "To date is missing.";
                    }
                    else if (IsSelected && Entity.FromDate.HasValue && Entity.ToDate.HasValue && Entity.ToDate.Value < Entity.FromDate.Value)
                    {
                        return "To Date should be greater than or equal to From Date.";
                    }
                    else if (Entity.RdmId == "GL")
                    {
                        return ValidateGLToDate();
                    }
                    else if (Entity.RdmId == "4" || Entity.RdmId == "6" || Entity.RdmId == "17")
                    {
                        if (IsVessel)
                        {
                            if (!CoyFinancialYearStartDate.HasValue || !CoyFinancialYearEndDate.HasValue)
                            {
                                return "Financial year is missing.";
                            }
                            // Rejects a To Date outside the current year unless it lies between
                            // the year start three years back and the year end one year back.
                            // Example with year 1 Apr 2024 to 31 Mar 2025: 1 Apr 2021 to 31 Mar
                            // 2025 passes, 10 Apr 2025 fails.
                            if (Entity.ToDate.HasValue && (Entity.ToDate.Value.Date.CompareTo(CoyFinancialYearStartDate.Value.Date) < 0 || Entity.ToDate.Value.Date.CompareTo(CoyFinancialYearEndDate.Value.Date) > 0) && (Entity.ToDate.Value.Date.CompareTo(CoyFinancialYearStartDate.Value.Date.AddYears(-3)) < 0 || Entity.ToDate.Value.Date.CompareTo(CoyFinancialYearEndDate.Value.Date.AddYears(-1)) > 0))
                            {
                                return "Report End-Date must be within current or previous 3 financial years.";
                            }
                        }
                    }
                    else if (Entity.RdmId == "1" || Entity.RdmId == "5" || Entity.RdmId == "11" || Entity.RdmId == "12")
                    {
                        if (IsVessel)
                        {
                            if (!CoyFinancialYearStartDate.HasValue || !CoyFinancialYearEndDate.HasValue)
                            {
                                return "Financial year is missing.";
                            }
                            if (Entity.ToDate.HasValue && (Entity.ToDate.Value.Date.CompareTo(CoyFinancialYearStartDate.Value.Date) < 0 || Entity.ToDate.Value.Date.CompareTo(CoyFinancialYearEndDate.Value.Date) > 0) && (Entity.ToDate.Value.Date.CompareTo(CoyFinancialYearStartDate.Value.Date.AddYears(-3)) < 0 || Entity.ToDate.Value.Date.CompareTo(CoyFinancialYearEndDate.Value.Date.AddYears(-1)) > 0))
                            {
                                return "Report End-Date must be within current or previous 3 financial years.";
                            }

                            // For these reports equal dates also fail, which is stricter than the
                            // general check above that allows them.
                            if (ToDate != null && FromDate != null && ToDate.Value.Date <= FromDate.Value.Date)
                            {
                                return "To date cannot be less than or equal to from date.";
                            }
                        }
                    }
                    else if (Entity.RdmId != null)
                    {
                        // Reports in this list must keep both dates inside one financial year,
                        // either the current one or the one before it.
                        List<string> dateValidation = new List<string>() { "49", "39", "96", "32", "25", "36", "91", "16", "15", "37", "23", "19", "22", "2", "24", "34", "35", "40" };

                        if (dateValidation.Contains(Entity.RdmId))
                        {
                            if (IsVessel)
                            {
                                // Nullable comparisons are false when either side is null, so a
                                // missing From Date or year start skips this branch.
                                if (FromDate >= CoyFinancialYearStartDate && FromDate <= CoyFinancialYearEndDate)
                                {
                                    if(ToDate < CoyFinancialYearStartDate || ToDate > CoyFinancialYearEndDate)
                                    {
                                        return "Report End-Date is outside financial year";
                                    }
                                }
                                else if(FromDate >= CoyFinancialYearStartDate.Value.AddYears(-1) && FromDate <= CoyFinancialYearStartDate.Value.AddDays(-1))
                                {
                                    if(ToDate < CoyFinancialYearStartDate.Value.AddYears(-1) || ToDate > CoyFinancialYearStartDate.Value.AddDays(-1))
                                    {
                                        return "Report End-Date is outside previous financial year";
                                    }

                                }
                            }
                        }
                    }
                }
                return string.Empty;
            });

            // Export As is required only for a selected row; IsExportAsSelected is set from the
            // Excel and PDF flags rather than entered directly.
            AddPropertyValidation(() => IsExportAsSelected, () =>
            {
                string errorMessage = string.Empty;
                if (IsSelected)
                {
                    if (!IsExportAsSelected)
                    {
                        errorMessage = "Export As is missing.";
                    }
                }
                return errorMessage;
            });
        }

        /// <summary>
        /// Gives no error when the company year start is missing; otherwise it compares From Date
        /// with the year, with 1998 and with the computed financial period.
        /// </summary>
        private string ValidateGLFromDate()
        {
            if (Entity.FromDate.HasValue)
            {
                if (CoyFinancialYearStartDate.HasValue)
                {
                    // The month and day come from the company year start, e.g. a 1 Apr start gives
                    // 1 Apr 1998 as the earliest selectable date.
                    _selectableStartDate = new DateTime(1998, CoyFinancialYearStartDate?.Month ?? 1, CoyFinancialYearStartDate?.Day ?? 1);
                    _selectableEndDate = DateTime.Now.Date.AddMonths(18); /*Selectable end date is up to +18 months of today's date*/
                    // If To Date is later than the end of the current financial year, only From
                    // Date before the current year start is rejected, and the period checks below
                    // are skipped. This throws when the year end date is null.
                    if (Entity.ToDate.HasValue && Entity.ToDate.Value > CoyFinancialYearStartDate.Value && Entity.ToDate.Value > CoyFinancialYearEndDate.Value)
                    {
                        if (Entity.FromDate.Value.Date < CoyFinancialYearStartDate.Value) /*check date StartDate out of range*/
                        {
                            return "Selected range is not in financial period.";
                        }
                        return string.Empty;
                    }
                    // _financialPeriodStart holds the period found for the last date set, so a
                    // From Date before that period fails even if it is after 1998.
                    if (Entity.FromDate.Value.Date < _selectableStartDate.Date || Entity.FromDate.Value.Date < _financialPeriodStart) // check date StartDate out of range
                    {
                        return "Selected range is not in financial period.";
                    }
                    if (Entity.FromDate.Value < _selectableStartDate)
                    {
                        return "Date Out of Range.";
                    }
                }
            }
            else
            {
                return "From date is missing.";
            }
            return string.Empty;
        }

        /// <summary>
        /// Mirrors ValidateGLFromDate for To Date, adding the 18-month upper limit and the period
        /// end.
        /// </summary>
        private string ValidateGLToDate()
        {
            if (Entity.ToDate.HasValue)
            {
                if (CoyFinancialYearStartDate.HasValue)
                {
                    _selectableStartDate = new DateTime(1998, CoyFinancialYearStartDate?.Month ?? 1, CoyFinancialYearStartDate?.Day ?? 1);
                    _selectableEndDate = DateTime.Now.Date.AddMonths(18); //Selectable end date is up to +18 months of today's date                

                    // GetValueOrDefault makes a null year end DateTime.MinValue, so any To Date
                    // after the year start then takes this branch.
                    if (Entity.ToDate > CoyFinancialYearStartDate.GetValueOrDefault() && Entity.ToDate > CoyFinancialYearEndDate.GetValueOrDefault())
                    {
                        if (Entity.FromDate.GetValueOrDefault().Date < CoyFinancialYearStartDate.Value) // check date StartDate out of range
                        {
                            return "Selected range is not in financial period.";
                        }
                        return string.Empty;
                    }
                    // Fails when To Date is more than 18 months from today or after the period end
                    // found by CalculateFinancialPeriod.
                    if (Entity.ToDate.Value.Date > _selectableEndDate.Date || Entity.ToDate.Value.Date > _financialPeriodEnd)
                    {
                        // Allows 29 Feb of a leap year when the period ends on 28 Feb of that
                        // year, e.g. period end 28 Feb 2024 and To Date 29 Feb 2024.
                        if (DateTime.IsLeapYear(Entity.ToDate.Value.Year) && Entity.ToDate.Value.Year == _financialPeriodEnd.Year && Entity.ToDate.Value.Month == 2 && Entity.ToDate.Value.Day == 29 && _financialPeriodEnd.Day == 28)
                        {
                            return string.Empty;
                        }
                        return "Selected range is not in financial period.";
                    }
                    // Applies the 1998 lower bound to To Date.
                    if (Entity.ToDate.Value.Date < _selectableStartDate.Date)
                    {
                        return "Date Out of Range.";
                    }
                }                
            }
            else
            {
                return "To date is missing.";
            }
            return string.Empty;
        }

        /// <summary>
        /// Starts from the company financial year and shifts it by whole years until it contains
        /// the selected date, then stores that period for the GL validators.
        /// </summary>
        private void CalculateFinancialPeriod(DateTime? selectedDate)
        {
            // Runs only for vessels and for four-digit years, i.e. 1000 to 9999, with the time
            // part dropped before comparing.
            if (selectedDate != null && selectedDate.Value.Year.ToString().Length == 4 && IsVessel)
            {
                selectedDate = selectedDate.Value.Date;
                DateTime periodStart = CoyFinancialYearStartDate.GetValueOrDefault();
                DateTime periodEnd = CoyFinancialYearEndDate.GetValueOrDefault();
                var diff = periodStart - periodEnd;
                // Turns the year length into a month step, e.g. 1 Apr 2024 to 31 Mar 2025 is 364
                // days, about 11.96 months, rounded up to 12.
                var monthDiff = Math.Ceiling(Math.Abs(diff.TotalDays / (30.436806))); //convert Days to month

                // Moves 29 Feb back to 28 Feb when the company year ends on the 28th, so it still
                // falls inside the period that ends on that day.
                if (DateTime.IsLeapYear(selectedDate.Value.Year) && selectedDate.Value.Month == 2 && selectedDate.Value.Day == 29 && periodEnd.Day == 28)
                {
                    selectedDate = selectedDate.Value.AddDays(-1);
                }

                // The loop ends only through the break, once a period containing the date is
                // found. If the financial year dates are missing, both ends default to
                // DateTime.MinValue and the step is zero months, so the loop is skipped.
                while (monthDiff > 0 && (periodStart.Year >= 1998 || periodEnd.Year <= DateTime.Now.AddYears(1).Year))
                {
                    // Example with year 1 Apr 2024 to 31 Mar 2025 and date 15 Jun 2023: one step
                    // back gives 1 Apr 2023 to 31 Mar 2024, which contains the date and is stored.
                    if (selectedDate >= periodStart && selectedDate <= periodEnd) //fin. period within selected period
                    {
                        _financialPeriodStart = periodStart;
                        _financialPeriodEnd = periodEnd;
                        break;
                    }
                    else if (selectedDate < periodStart)
                    {
                        // Both ends move by the same month step, so the period length stays
                        // roughly one year.
                        periodStart = periodStart.AddMonths(-(int)monthDiff);
                        periodEnd = periodEnd.AddMonths(-(int)monthDiff);

                        // AddMonths keeps a 28th on the 28th, so a period end landing on 28 Feb of
                        // a leap year moves to 29 Feb when the selected day of month is 29.
                        if (DateTime.IsLeapYear(periodEnd.Year) && periodEnd.Month == 2 && selectedDate.Value.Day == 29)
                        {
                            periodEnd = periodEnd.AddDays(1);
                        }
                    }
                    else if (selectedDate > periodEnd)
                    {
                        // A date after the period moves both ends forward by the same step until
                        // it is contained.
                        periodStart = periodStart.AddMonths((int)monthDiff);
                        periodEnd = periodEnd.AddMonths((int)monthDiff);
                    }
                }
            }
        }
    }
    #endregion
}
