/*
 * Holds the options for a period-end controller report: serial number, date range, four ledger
 * flags, a company-inactive flag, and a choice of report type. Most properties notify bindings
 * through Set. SerialNumber, StartDate and EndDate are plain auto-properties that raise no
 * notification. When the selected report type changes, the public _selectedChanged callback runs
 * so the owner can react.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Services = EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
  public class AccountControllerPeriodEndDetailViewModel:BaseViewModel
  {
    /// <summary>
    /// The owner assigns this callback. It is invoked only when Set reports that SelectedReportType
    /// changed, and a null callback is skipped.
    /// </summary>
    public Action _selectedChanged;
    public string SerialNumber { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }

    private bool _isGeneralLedger;
    public bool IsGeneralLedger
    {
      get { return _isGeneralLedger; }
      set { Set(() => IsGeneralLedger, ref _isGeneralLedger, value); }
    }

    private bool _isPurchaseLedger;
    public bool IsPurchaseLedger
    {
      get { return _isPurchaseLedger; }
      set { Set(() => IsPurchaseLedger, ref _isPurchaseLedger, value); }
    }

    private bool _isSalesLedger;
    public bool IsSalesLedger
    {
      get { return _isSalesLedger; }
      set { Set(() => IsSalesLedger, ref _isSalesLedger, value); }
    }

    private bool _isAgentsLedger;
    public bool IsAgentsLedger
    {
      get { return _isAgentsLedger; }
      set { Set(() => IsAgentsLedger, ref _isAgentsLedger, value); }
    }

    private IEnumerable<KeyValuePair<ControllerReportType, string>> _reportTypeList;
    public IEnumerable<KeyValuePair<ControllerReportType, string>> ReportTypeList
    {
      get { return _reportTypeList; }
      set { Set(() => ReportTypeList, ref _reportTypeList, value); }
    }

    private ControllerReportType? _selectedReportType;
    public ControllerReportType? SelectedReportType
    {
      get { return _selectedReportType; }
      set
      {
        if (Set(() => SelectedReportType, ref _selectedReportType, value))
        {
          _selectedChanged?.Invoke();
        }}
    }

    private bool _isCoyInactive;
    public bool IsCoyInactive
    {
      get { return _isCoyInactive; }
      set { Set(() => IsCoyInactive, ref _isCoyInactive, value); }
    }

    public AccountControllerPeriodEndDetailViewModel(INavigationContext context)
      :base(context)
    {
      // Only the runtime constructor fills the report type choices from the ControllerReportType
      // enum.
      ReportTypeList=EnumsHelper.GetEnumDataSource<ControllerReportType>();
    }

    /// <summary>
    /// The design-time constructor uses a design navigation context and leaves ReportTypeList null.
    /// </summary>
    public AccountControllerPeriodEndDetailViewModel()
      :base(Services.Default.NavigationContext.DesignContext())
    {
    }
  }
}
