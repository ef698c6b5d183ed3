/*
 * Drives a dialog that queues a balance sheet report for either one vessel's accounting company or
 * a whole fleet. Picking a vessel or a fleet reloads the report types for it. Picking a vessel
 * also loads the company's financial year, which can move ToDate and bounds its validation, and
 * checks whether the company is a consolidated parent. Print validates, fetches a report
 * definition chosen by mode and export format, fills its parameters and queues it. Finished
 * reports arrive through the notification service's queue event, which Initialise subscribes to
 * and Cleanup unsubscribes from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using System.IO;
using System.Diagnostics;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using System.Linq.Expressions;
using System.Windows.Controls;
using Microsoft.Practices.ServiceLocation;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;


namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
  public class BalanceSheetCyvofenDialogViewModel : BaseNavigationViewModel
  {
    #region Public & Private Properties
    /// <summary>
    /// Financial year of the selected company, written by GetCoyCurrentFinancialYear and read by
    /// the ToDate validation rule. While it is null the rule only checks that a date is present. It
    /// keeps its old value when a later lookup is skipped or cancelled.
    /// </summary>
    private EvraTo.Contracts.Custom.Accounts.AccountingCompanyDetail _coyFinancialYear;
    private bool _isVessel;
    private VesselLookupControlViewModel _vesselLookupControl;
    /// <summary>
    /// Id returned when a report request is queued. ReportCreated compares incoming queue responses
    /// against it.
    /// </summary>
    string ReportRequestId { get; set; }
    private string _accountingCompanyId;
    private List<VesselCostReportHeaderResponseMainViewModel> _reportTypeList;
    private VesselCostReportHeaderResponseMainViewModel _selectedReportType;
    private List<Lookup> _decimalPlacesList;
    private Lookup _selectedDecimalPlace;
    private DateTime? _toDate;
    private bool _isShowAccountCode;
    /// <summary>
    /// Holds the string returned by the fleet vessel-wise Excel request. ReportCreated also matches
    /// responses against it, and the fleet print path reads it to decide whether to show "No
    /// details found."
    /// </summary>
    private string _getBalanceFleetlWiseReport;
    private bool _isPublishReport;
    private bool _allowToSelectReport;
    private FleetVesselsListControlViewModel _fleetControl;
    private bool _isPDF;
    private bool _isExcel;
    private bool _isWord;
    private bool _isShowLogo;
    private bool _isVesselWise;
    private bool _isShowConsolidated;
    private bool _isParentCoy;
    public bool IsVessel
    {
      get
      {
        return this._isVessel;
      }
      set
      {
        // Set returns true only when the value actually changes, so re-assigning the same mode
        // does not reset the selections.
        if (this.Set<bool>((Expression<Func<bool>>) (() => this.IsVessel), ref this._isVessel, value))
        {
          this.OnIsVesselChanged();
        }
      }
    }
    public VesselLookupControlViewModel VesselLookupControl
    {
      get
      {
        return this._vesselLookupControl;
      }
      set
      {
        this.Set<VesselLookupControlViewModel>((Expression<Func<VesselLookupControlViewModel>>) (() => this.VesselLookupControl), ref this._vesselLookupControl, value);
      }
    }
    /// <summary>
    /// Filled from the selected vessel's company and required by validation only in vessel mode.
    /// </summary>
    public string AccountingCompanyId
    {
      get
      {
        return this._accountingCompanyId;
      }
      set
      {
        this.Set<string>((Expression<Func<string>>) (() => this.AccountingCompanyId), ref this._accountingCompanyId, value);
      }
    }
    public List<VesselCostReportHeaderResponseMainViewModel> ReportTypeList
    {
      get
      {
        return this._reportTypeList;
      }
      set
      {
        this.Set<List<VesselCostReportHeaderResponseMainViewModel>>((Expression<Func<List<VesselCostReportHeaderResponseMainViewModel>>>)(() => ReportTypeList), ref _reportTypeList, value);
      }
    }
    public VesselCostReportHeaderResponseMainViewModel SelectedReportType
    {
      get
      {
        return this._selectedReportType;
      }
      set
      {
        this.Set<VesselCostReportHeaderResponseMainViewModel>((Expression<Func<VesselCostReportHeaderResponseMainViewModel>>)(() => SelectedReportType), ref _selectedReportType, value);
      }
    }
    public List<Lookup> DecimalPlacesList
    {
      get
      {
        return this._decimalPlacesList;
      }
      set
      {
        this.Set<List<Lookup>>((Expression<Func<List<Lookup>>>)(() => DecimalPlacesList), ref _decimalPlacesList, value);
      }
    }
    public Lookup SelectedDecimalPlace
    {
      get
      {
        return this._selectedDecimalPlace;
      }
      set
      {
        this.Set<Lookup>((Expression<Func<Lookup>>)(() => SelectedDecimalPlace), ref _selectedDecimalPlace, value);
      }
    }
    /// <summary>
    /// Initialise defaults this to the last day of the previous month. GetCoyCurrentFinancialYear
    /// may replace it with the financial year end.
    /// </summary>
    public DateTime? ToDate
    {
      get
      {
        return this._toDate;
      }
      set
      {
        this.Set<DateTime?>((Expression<Func<DateTime?>>)(() => ToDate), ref _toDate, value);
        
      }
    }
    public bool IsShowAccountCode
    {
      get
      {
        return this._isShowAccountCode;
      }
      set
      {
        this.Set<bool>((Expression<Func<bool>>)(() => IsShowAccountCode), ref _isShowAccountCode, value);
      }
    }
    public bool IsPublishReport
    {
      get
      {
        return this._isPublishReport;
      }
      set
      {
        this.Set<bool>((Expression<Func<bool>>)(() => IsPublishReport), ref _isPublishReport, value);
      }
    }
    /// <summary>
    /// False while report types are loading. The report-type validation rule only applies once this
    /// is true.
    /// </summary>
    public bool AllowToSelectReport
    {
      get
      {
        return this._allowToSelectReport;
      }
      set
      {
        this.Set<bool>((Expression<Func<bool>>)(() => AllowToSelectReport), ref _allowToSelectReport, value);
        
      }
    }

    public FleetVesselsListControlViewModel FleetControl
    {
      get
      {
        return this._fleetControl;
      }
      set
      {
        this.Set<FleetVesselsListControlViewModel>((Expression<Func<FleetVesselsListControlViewModel>>)(() => FleetControl), ref _fleetControl, value);
        
      }
    }
    /// <summary>
    /// The print paths test IsExcel first when choosing a report definition, but test IsPDF first
    /// when setting ReportFormat. If none of the three is set, no definition is fetched and the
    /// user sees "No details found."
    /// </summary>
    public bool IsPDF
    {
      get
      {
        return this._isPDF;
      }
      set
      {
        this.Set<bool>((Expression<Func<bool>>)(() => IsPDF), ref _isPDF, value);
        
      }
    }
    public bool IsExcel
    {
      get
      {
        return this._isExcel;
      }
      set
      {
        this.Set<bool>((Expression<Func<bool>>)(() => IsExcel), ref _isExcel, value);
        
      }
    }
    public bool IsWord
    {
      get
      {
        return this._isWord;
      }
      set
      {
        this.Set<bool>((Expression<Func<bool>>)(() => IsWord), ref _isWord, value);
      }
    }
    public bool IsShowLogo
    {
      get
      {
        return this._isShowLogo;
      }
      set
      {
        this.Set<bool>((Expression<Func<bool>>)(() => IsShowLogo), ref _isShowLogo, value);
        
      }
    }
    public bool IsVesselWise
    {
      get
      {
        return this._isVesselWise;
      }
      set
      {
        this.Set<bool>((Expression<Func<bool>>)(() => IsVesselWise), ref _isVesselWise, value);
        
      }
    }
    public bool IsShowConsolidated
    {
      get
      {
        return this._isShowConsolidated;
      }
      set
      {
        this.Set<bool>((Expression<Func<bool>>)(() => IsShowConsolidated), ref _isShowConsolidated, value);
        
      }
    }
    public bool IsParentCoy
    {
      get
      {
        return this._isParentCoy;
      }
      set
      {
        this.Set<bool>((Expression<Func<bool>>)(() => IsParentCoy), ref _isParentCoy, value);
        
      }
    }
    private RelayCommand _printCommand;
    public RelayCommand PrintCommand
    {
      get
      {
        // Created once on first access and reused afterwards. Cleanup drops it.
        return this._printCommand ?? (this._printCommand = new RelayCommand(new Action(this.Print)));
      }
    }
    #endregion

    public BalanceSheetCyvofenDialogViewModel() : base("Balance Sheet Report Cyvofen", "Balance Sheet Report Cyvofen", null)
    {
      // Sample values exist only for the designer; runtime setup happens in Initialise.
      if (base.IsInDesignMode)
      {
        EvraTo.Framework.Common.Services.INavigationContext navigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
        this.IsVessel = true;
        this.IsShowAccountCode = true;
        this.IsPublishReport = true;
        this.VesselLookupControl = new VesselLookupControlViewModel(navigationContext, null, true);
        VesselLookupControlViewModel selectedVessel1 = this.VesselLookupControl;
        BaseScrollItem<VesselLookupWrapper> scrollItem1 = new BaseScrollItem<VesselLookupWrapper>();
        scrollItem1.Entity = new VesselLookupWrapper(new ManagementVesselDetail()
        {
          VesselId = "GLAS001",
          VesselName = "PHOENIX BEAUTY",
          AccountingCompanyId = "3480"
        });
        selectedVessel1.SelectedItem = scrollItem1;
        this.ReportTypeList = new List<VesselCostReportHeaderResponseMainViewModel>();
        this.ReportTypeList.Add(new VesselCostReportHeaderResponseMainViewModel()
        {
          RdhDescription = "Sample Balance Sheet",
          RdhReportType = "S"
        });
        this.SelectedReportType = this.ReportTypeList.FirstOrDefault<VesselCostReportHeaderResponseMainViewModel>();
        this.DecimalPlacesList = new List<Lookup>();
        this.DecimalPlacesList.Add(new Lookup()
        {
          Identifier = "1",
          Description = "0"
        });
        this.SelectedDecimalPlace = this.DecimalPlacesList.FirstOrDefault<Lookup>();
        this.AllowToSelectReport = false;
        this.ToDate = new DateTime?(DateTime.Now);
        this.IsPDF = true;
      }
    }

    protected override void Initialise()
    {
      this.IsParentCoy = false;
      this.IsShowConsolidated = false;
      DateTime now = DateTime.Now;
      this.IsPDF = true;
      // Taking the first day of the current month and subtracting one day gives the last day of
      // the previous month. For example, on any day of March the result is the last day of
      // February.
      this.ToDate = new DateTime?(new DateTime(now.Year, now.Month, 1).AddDays(-1.0));
      // Registered after ToDate has its default, so the date rule sees a value from the start.
      CreateValidationRules();
      // The fleet control calls GetReportTypeList with the chosen fleet id, so fleet selections
      // reload report types the same way vessel selections do.
      this.FleetControl = new FleetVesselsListControlViewModel(base.NavigationContext, new Action<string>(this.GetReportTypeList),
        new SearchFleetRequest()
        {
          SearchRequestType = new SearchFleetRequestType?(SearchFleetRequestType.FleetUsers)
        }, true, true, false)
      {
        IgnoreClientChartValidation = true
      };
      this.VesselLookupControl = new VesselLookupControlViewModel(base.NavigationContext, new Action<EvraTo.Framework.Common.ViewModel.BaseScrollItem<VesselLookupWrapper>>(this.VesselLookupControl_SelectedItemChanged), false, false, false, true);
      // Set after both child controls exist. The runtime default is false, so this assignment runs
      // OnIsVesselChanged, which clears any fleet selection.
      this.IsVessel = true;
      this.GetDecimalPlacesList();
      this.RaisePropertyChanged(() => this.IsVesselWise);
      
      // The handler receives responses for every queued request, not just this dialog's. It must
      // be removed in Cleanup or the notification service keeps this instance alive.
      ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += new EventHandler<CustomQueueResponse>(this.ReportCreated);
    }

    /// <summary>
    /// Clears the list and selection before loading, so report types from an earlier company or
    /// fleet cannot stay selectable. An empty id leaves the list empty and AllowToSelectReport
    /// false. The financial-year lookup uses the current AccountingCompanyId rather than the
    /// argument, so a fleet id does not drive it. After a cancelled load, AllowToSelectReport is
    /// still set to true.
    /// </summary>
    private async void GetReportTypeList(string coyOrFleetId)
    {
      AllowToSelectReport = false;
      ReportTypeList = new List<VesselCostReportHeaderResponseMainViewModel>();
      SelectedReportType = null;
      if (!string.IsNullOrEmpty(coyOrFleetId))
      {
        AddIsBusy();
        ReleaseCurrentCancelationToken();
        CancellationToken token = this.CreateCurrentCancelationToken();
        try
        {
          // Both requests run concurrently on the same token. A cancellation from either one ends
          // the await without an error.
          await Task.WhenAll(this.GetReportsHeader(coyOrFleetId, token), this.GetCoyCurrentFinancialYear(_accountingCompanyId, token));
        }
        catch (OperationCanceledException) { }
        finally
        {
          RemoveIsBusy();
        }
        AllowToSelectReport = true;
      }
    }

    /// <summary>
    /// The Description, "0" or "2", is the value sent as the round-off parameter. The fleet
    /// vessel-wise Excel path parses it as an integer, so descriptions must stay numeric.
    /// </summary>
    private void GetDecimalPlacesList()
    {
      this.DecimalPlacesList = new List<Lookup>();
      this.DecimalPlacesList.Add(new Lookup()
      {
        Identifier = "1",
        Description = "0"
      });
      this.DecimalPlacesList.Add(new Lookup()
      {
        Identifier = "2",
        Description = "2"
      });
      if (!this.DecimalPlacesList.Any<Lookup>())
        return;
      // Defaults the selection to the first entry, zero decimal places.
      this.SelectedDecimalPlace = this.DecimalPlacesList.FirstOrDefault<Lookup>();
    }

    /// <summary>
    /// A cleared selection yields an empty company id, which empties the report list and skips the
    /// parent-company check. The parent check is started without being awaited, so it runs
    /// alongside the report-type load.
    /// </summary>
    private async void VesselLookupControl_SelectedItemChanged(EvraTo.Framework.Common.ViewModel.BaseScrollItem<VesselLookupWrapper> selectedVessel)
    {
      AccountingCompanyId = (selectedVessel != null) ? selectedVessel.Entity.AccountingCompanyId : string.Empty;
      GetReportTypeList(AccountingCompanyId);
      Task task = GetParentCoyDetails(AccountingCompanyId);
    }
    /// <summary>
    /// Fetches the company's financial year and stores it for validation. ToDate is kept only when
    /// both dates exist and the year end is later than ToDate; otherwise ToDate becomes the year
    /// end. For example, if the year ends in December and ToDate is in October, October stays. If
    /// ToDate is past December, it is pulled back to the year end. A missing year end sets ToDate
    /// to null.
    /// </summary>
    public async Task GetCoyCurrentFinancialYear(string coyId, CancellationToken token)
    {
      AccountingCompanyDetail financialYearDetail = null;
      if (!string.IsNullOrWhiteSpace(coyId))
      {
        try
        {
          financialYearDetail = await base.VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(coyId, token);
        }
        catch (OperationCanceledException) { }
      }
      if (financialYearDetail != null)
      {
        this._coyFinancialYear = financialYearDetail;
        DateTime? financialYearEndDate = financialYearDetail.FinancialYearEndDate;
        DateTime? toDate = this.ToDate;
        this.ToDate = ((financialYearEndDate.HasValue & toDate.HasValue ? (financialYearEndDate.GetValueOrDefault() > toDate.GetValueOrDefault() ? 1 : 0) : 0) == 0) ? financialYearDetail.FinancialYearEndDate : this.ToDate;
      }
    }

    /// <summary>
    /// Resets state that belongs to the previous mode: the parent-company flag, publishing outside
    /// vessel mode, the other mode's selection, and the loaded report types. The list is cleared
    /// and then nulled, so anything still holding the old list reference sees it empty.
    /// </summary>
    private void OnIsVesselChanged()
    {
      AllowToSelectReport = false;
      this.IsParentCoy = false;
      if (!IsVessel)
        IsPublishReport = false;
      if (this.FleetControl != null)
      {
        if (IsVessel && this.FleetControl.FleetLookup != null)
          this.FleetControl.FleetLookup.SelectedItem = null;
      }
      if (!IsVessel && this.VesselLookupControl != null && this.VesselLookupControl.SelectedItem != null)
        this.VesselLookupControl.SelectedItem = null;
      if (ReportTypeList != null)
      {
        ReportTypeList.Clear();
        ReportTypeList = null;
      }
      if (SelectedReportType != null)
        SelectedReportType = null;

    }
    /// <summary>
    /// Rules are registered through the base class, and each lambda reads current state whenever
    /// validation runs.
    /// </summary>
    private void CreateValidationRules()
    {
      base.AddPropertyValidation<string>((Expression<Func<string>>)(() => AccountingCompanyId), (Func<string>)(() =>
      {
        return IsVessel && string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Vessel name is missing." : null;
      }));
      // The report type is required only once loading has finished and a vessel or fleet is
      // selected, so an empty dialog shows no report-type error.
      base.AddPropertyValidation<VesselCostReportHeaderResponseMainViewModel>((Expression<Func<VesselCostReportHeaderResponseMainViewModel>>)(() => SelectedReportType), (Func<string>)(() =>
      {
        return SelectedReportType == null && AllowToSelectReport && ((VesselLookupControl != null && VesselLookupControl.SelectedItem != null) || (FleetControl != null && FleetControl.FleetLookup != null && FleetControl.FleetLookup.SelectedItem != null)) ? "Report type is missing." : null;
      }));
      // The date is checked for presence first. Next the financial year must have both bounds.
      // Finally the date must fall inside the current financial year, or between three years
      // before its start and one year before its end. For a January–December year, any date in the
      // current year or the three preceding years passes. A date after December, or four years
      // back, fails.
      base.AddPropertyValidation<DateTime?>((Expression<Func<DateTime?>>)(() => ToDate), (Func<string>)(() =>
      {
        DateTime? nullable = this._toDate;
        nullable = this._toDate;

        if (nullable == null || nullable == null)
          return "To date is missing.";
        if (_coyFinancialYear != null
          && (!_coyFinancialYear.FinancialYearStartDate.HasValue
          || !_coyFinancialYear.FinancialYearEndDate.HasValue))
          return "Financial year is missing.";
        return
          this._toDate.HasValue
            && _coyFinancialYear != null
            &&
              (
                !(this._toDate.Value.Date.CompareTo(_coyFinancialYear.FinancialYearStartDate.Value.Date) >= 0
                  && this._toDate.Value.Date.CompareTo(_coyFinancialYear.FinancialYearEndDate.Value.Date) <= 0)
                  &&
                (!(this._toDate.Value.Date.CompareTo(_coyFinancialYear.FinancialYearStartDate.Value.Date.AddYears(-3)) >= 0
                  && this._toDate.Value.Date.CompareTo(_coyFinancialYear.FinancialYearEndDate.Value.Date.AddYears(-1)) <= 0))

              )
          ? "Report End-Date must be within current or previous 3 financial years."
          : null;

      }));
    }
    /// <summary>
    /// Vessel mode needs only this view model's validation; fleet mode also needs the fleet
    /// control's. The chosen print task is started without being awaited, so Print returns before
    /// the request is queued.
    /// </summary>
    public void Print()
    {
      if (IsVessel && this.Validate() || (!IsVessel && this.Validate() && FleetControl.Validate()))
      {
        Task task = IsVessel ? this.PrintBalanceSheetForVesselReportAsync() : this.PrintBalanceSheetForFleetReportAsync();
      }
    }

    /// <summary>
    /// Fetches the vessel balance sheet definition for the chosen format, fills its parameters, and
    /// queues it. Opening the finished file is left to ReportCreated.
    /// </summary>
    private async Task PrintBalanceSheetForVesselReportAsync()
    {
      ReportLight reportRequest = null;
      AddIsBusy();
      // Replaces the shared token. The same token is reused for InitiateReportRequest below.
      ReleaseCurrentCancelationToken();
      CancellationToken token = CreateCurrentCancelationToken();
      try
      {
        if (IsExcel)
        {
          reportRequest = await base.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster._731_BALANCE_SHEET_EXCEL), token);
        }
        else if (IsPDF || IsWord)
        {
          reportRequest = await base.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster._730_BALANCE_SHEET), token);
        }
      }
      catch (OperationCanceledException) { }
      finally
      {
        RemoveIsBusy();
      }

      if (reportRequest != null)
      {
        // Ticking both PDF and Excel fetches the Excel definition but sets the format to PDF,
        // because the definition choice tests Excel first and this line tests PDF first.
        reportRequest.ReportFormat = (IsPDF) ? ReportExportTypes.PDF : (IsExcel) ? ReportExportTypes.Excel : ReportExportTypes.Doc;
        // Parameters are matched by substring, so any parameter whose name contains the text gets
        // the value, and a name matching several checks gets the last one. Fleet and publishing
        // inputs are blanked or forced false for a single vessel.
        foreach (ReportParameter reportParam in reportRequest.ReportParameters)
        {
          if (reportParam.ParameterName.Contains("@COY_ID"))
            reportParam.ValueToSet = new List<object>() { AccountingCompanyId };
          if (reportParam.ParameterName.Contains("@RDH_ID"))
            reportParam.ValueToSet = new List<object>() { SelectedReportType.RdhId };
          if (reportParam.ParameterName.Contains("ShowAccountCode"))
            reportParam.ValueToSet = new List<object>() { IsShowAccountCode };
          if (reportParam.ParameterName.Contains("@RoundOffTo"))
            reportParam.ValueToSet = new List<object>() { SelectedDecimalPlace.Description };
          if (reportParam.ParameterName.Contains("@ToDate"))
            reportParam.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
          if (reportParam.ParameterName.Contains("FLEET_ID"))
            reportParam.ValueToSet = new List<object>() { string.Empty };
          if (reportParam.ParameterName.Contains("@PublishReport"))
            reportParam.ValueToSet = new List<object>() { false };
          if (reportParam.ParameterName.Contains("IsShowLogo"))
            reportParam.ValueToSet = new List<object>() { false };
          if (reportParam.ParameterName.Contains("@IsShowConsolidated"))
            reportParam.ValueToSet = new List<object>() { IsShowConsolidated };
        }
        AddIsBusy();
        try
        {
          ReportRequestId = await base.VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
        }
        catch (OperationCanceledException) { }
        finally
        {
          RemoveIsBusy();
        }

        if (!string.IsNullOrWhiteSpace(ReportRequestId))
        {
          // Unlike the fleet path, no queue message is sent here. The file is handled only when
          // ReportCreated receives a matching response.
          VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
        }
        else
        {
          VMService.DialogService.AlertOnUI(MessageType.Failure, "The request could not be completed. Please try again.");
        }
      }
      else
      {
        VMService.DialogService.AlertOnUI(MessageType.Failure, "No details found.");
      }
    }
    /// <summary>
    /// Produces a fleet report in one of two ways. Vessel-wise Excel goes through a dedicated
    /// finance call that queues the job itself and returns an id into _getBalanceFleetlWiseReport.
    /// Every other mode and format fetches a report definition and queues it like the vessel path.
    /// </summary>
    private async Task PrintBalanceSheetForFleetReportAsync()
    {
      // When the fleet control reports a pending fleet change, it handles validation itself and
      // nothing is printed.
      if (FleetControl.IsFleetChangeRequired)
      {
        FleetControl.CheckForFleetValidationOnPrint();
      }
      else
      {
        ReportLight reportRequest = null;
        AddIsBusy();
        ReleaseCurrentCancelationToken();
        CancellationToken token = CreateCurrentCancelationToken();
        try
        {
          if (IsVesselWise)
          {
            if (IsExcel)
            {
              // This branch leaves reportRequest null. After the try block, control therefore
              // falls to the final else-if, which alerts only when the returned string is null.
              _getBalanceFleetlWiseReport = await base.VMService.DataService.SSFinanceAPI.GetVesselBalanceFleetVesselWiseReport(
                new VesselBalanceFleetVesselWiseReportRequest()
                {
                  FleetId = this.FleetControl.FleetId != null ? this.FleetControl.FleetId : string.Empty,
                  RdhId = this.SelectedReportType != null ? this.SelectedReportType.RdhId : string.Empty,
                  IsShowAccountCode = new bool?(this.IsShowAccountCode),
                  RoundOffTo = int.Parse(this.SelectedDecimalPlace.Description),
                  ToDate = !this.ToDate.HasValue ? new DateTime?() : new DateTime?(this.ToDate.Value),
                  COY_Id = string.Empty,
                  IsShowLogo = new bool?(this.IsShowLogo),
                  IsPublishReport = new bool?(this.IsPublishReport),
                  VesselReportName = EnumsHelper.GetKeyValue(ReportMaster._731_BALANCE_SHEET_EXCEL),
                  IsExcel = this.IsExcel
                }, token);
              if (string.IsNullOrWhiteSpace(_getBalanceFleetlWiseReport))
              {
                VMService.DialogService.AlertOnUI(MessageType.Failure, "The request could not be completed. Please try again.");
              }
              else
              {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
              }
            }
            else if (IsPDF || IsWord)
            {
              reportRequest = await base.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster._734_BALANCE_SHEET_FLEET_VESSEL_WISE), token);
            }
          }
          else
          {
            if (IsExcel)
            {
              reportRequest = await base.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster._733_BALANCE_SHEET_FLEET_EXCEL), token);
            }
            else if (IsPDF || IsWord)
            {
              reportRequest = await base.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster._732_BALANCE_SHEET_FLEET), token);
            }
          }
        }
        catch (OperationCanceledException) { }
        finally
        {
          RemoveIsBusy();
        }
        if (reportRequest != null)
        {
          reportRequest.ReportFormat = (IsPDF) ? ReportExportTypes.PDF : (IsExcel) ? ReportExportTypes.Excel : ReportExportTypes.Doc;
          // Same substring matching as the vessel path. Here "AccountCode" matches any
          // account-code parameter name, and the company id is blanked because the report covers a
          // fleet.
          foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
          {
            if (reportParameter.ParameterName.Contains("AccountCode"))
              reportParameter.ValueToSet = new List<object>() { this.IsShowAccountCode };
            if (reportParameter.ParameterName.Contains("@RoundOffTo"))
              reportParameter.ValueToSet = new List<object>() { this.SelectedDecimalPlace.Description };
            if (reportParameter.ParameterName.Contains("@FLEET_ID"))
              reportParameter.ValueToSet = new List<object>() { this.FleetControl.FleetId };
            if (reportParameter.ParameterName.Contains("@RDH_ID"))
              reportParameter.ValueToSet = new List<object>() { (SelectedReportType != null ? SelectedReportType.RdhId : string.Empty) };
            if (reportParameter.ParameterName.Contains("@ToDate"))
              reportParameter.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
            if (reportParameter.ParameterName.Contains("@COY_ID"))
              reportParameter.ValueToSet = new List<object>() { string.Empty };
            if (reportParameter.ParameterName.Contains("IsShowLogo"))
              reportParameter.ValueToSet = new List<object>() { IsShowLogo };
          }
          AddIsBusy();
          try
          {
            ReportRequestId = await base.VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
          }
          catch (OperationCanceledException) { }
          finally
          {
            RemoveIsBusy();
          }

          if (!string.IsNullOrWhiteSpace(ReportRequestId))
          {
            VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
            // Only this path posts a queue message, asking the listener to open the downloaded
            // file and show the success text.
            this.SendRequestMessenger(ReportRequestId);
          }
          else
          {
            VMService.DialogService.AlertOnUI(MessageType.Failure, "The request could not be completed. Please try again.");
          }
        }
        else if (_getBalanceFleetlWiseReport == null && reportRequest == null)
        {
          VMService.DialogService.AlertOnUI(MessageType.Failure, "No details found.");
        }
      }
    }
    /// <summary>
    /// Broadcasts the queued request id through the MVVM Light default messenger, tagged with this
    /// navigation context's id, for any registered EntityChangedMessage&lt;CustomQueueRequest&gt;
    /// receiver.
    /// </summary>
    private void SendRequestMessenger(string reportRequestId)
    {
      Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(new EntityChangedMessage<CustomQueueRequest>(new CustomQueueRequest()
      {
        RequestId = reportRequestId,
        OpenDownloadedFile = true,
        ShowFileDownloadedMessage = true,
        SuccessMessage = "Report generated successfully."
      }, ChangeTypes.ModuleMessage, base.NavigationContext.ID));
    }

    /// <summary>
    /// isVessel tells the service whether the id names a company or a fleet. On cancellation or a
    /// null result, the list keeps the empty value GetReportTypeList assigned before the call.
    /// </summary>
    private async Task GetReportsHeader(string coyOrFleetId, CancellationToken token)
    {
      List<VesselCostReportHeaderResponseMain> result = null;
      try
      {
        if (coyOrFleetId != null)
        {
          HeaderReportsRequest reportHeaderRequest = new HeaderReportsRequest()
          {
            CoyOrFleetId = coyOrFleetId,
            isVessel = IsVessel,
            MasterReportsType = ReportMasterType.BalanceSheets
          };
          result = await base.VMService.DataService.AccountsServiceCoreAPI.GetVesselFleetHeaderReports(reportHeaderRequest, token);
        }
      }
      catch (OperationCanceledException) { }
      if (result != null)
      {
        // Each response item is wrapped in a view model bound to this navigation context.
        this.ReportTypeList = result.Select<VesselCostReportHeaderResponseMain, VesselCostReportHeaderResponseMainViewModel>((Func<VesselCostReportHeaderResponseMain, VesselCostReportHeaderResponseMainViewModel>)(x => new VesselCostReportHeaderResponseMainViewModel(x, base.NavigationContext))).ToList<VesselCostReportHeaderResponseMainViewModel>();
      }
    }

    /// <summary>
    /// This handler receives every queue response from the notification service, not only this
    /// dialog's requests. A response with a null ResponseId, or one matching neither ReportRequestId
    /// nor the vessel-wise Excel request id, is ignored.
    /// </summary>
    private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
    {
      if (!(reportGenerationMessage.ResponseId != null) || (reportGenerationMessage.ResponseId != this.ReportRequestId && reportGenerationMessage.ResponseId != _getBalanceFleetlWiseReport))
        return;
      // Process.Start on a file path opens it with the shell's default application for that file
      // type. If the file is missing but the response reports success, no message is shown.
      if (System.IO.File.Exists(reportGenerationMessage.FilePath))
      {
        Process.Start(reportGenerationMessage.FilePath);
        this.VMService.DialogService.AlertOnUI(MessageType.Success, "Report generated successfully.");
      }
      else if (!reportGenerationMessage.IsSuccess)
        this.VMService.DialogService.AlertOnUI(MessageType.Failure, "Failed to generate report");
    }

    /// <summary>
    /// Asks whether the company is a consolidated parent and stores the answer in IsParentCoy. It
    /// queries AccountingCompanyId rather than the argument, and it uses the current shared token,
    /// so a later token replacement affects this call too.
    /// </summary>
    private async Task GetParentCoyDetails(string coyId)
    {
      if (string.IsNullOrEmpty(coyId))
        return;
      AddIsBusy();
      try
      {
        IsParentCoy = await base.VMService.DataService.SSFinanceAPI.CheckIsParentVesselConsolidated(this.AccountingCompanyId, base.GetCurrentCancellationToken());
      }
      catch (OperationCanceledException) { }
      finally
      {
        RemoveIsBusy();
      }
    }
    /// <summary>
    /// Cleans up both child controls, empties and drops the lists, and clears the selections and
    /// cached financial year. Unsubscribing with a new delegate works because delegates built from
    /// the same method and target are equal. base.Cleanup runs last, after this class's state is
    /// cleared.
    /// </summary>
    public override void Cleanup()
    {
      if (this.VesselLookupControl != null)
      {
        this.VesselLookupControl.Cleanup();
        this.VesselLookupControl = (VesselLookupControlViewModel)null;
      }
      if (this.ReportTypeList != null)
      {
        this.ReportTypeList.Clear();
        this.ReportTypeList = (List<VesselCostReportHeaderResponseMainViewModel>)null;
      }
      if (this._decimalPlacesList != null)
      {
        this._decimalPlacesList.Clear();
        this._decimalPlacesList = (List<Lookup>)null;
      }
      if (this._fleetControl != null)
      {
        this._fleetControl.Cleanup();
        this._fleetControl = (FleetVesselsListControlViewModel)null;
      }
      this.SelectedReportType = (VesselCostReportHeaderResponseMainViewModel)null;
      this.SelectedDecimalPlace = (Lookup)null;
      this._printCommand = (RelayCommand)null;
      this._coyFinancialYear = (EvraTo.Contracts.Custom.Accounts.AccountingCompanyDetail)null;
      ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= new EventHandler<CustomQueueResponse>(this.ReportCreated);
      base.Cleanup();
    }
  }
}
