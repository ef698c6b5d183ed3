/*
 * Drives a vetting list screen. It loads filter choices, fetches request counts and renewal counts
 * from the data service, passes filter parameters to the company collection, refreshes that
 * collection, and enables commands according to the selected company's vetting status.
 * RefreshAsync fixes the order of these steps: build or reuse the filter, initialise it, subscribe
 * to its change event, load the counts, then set the list parameters and refresh. Count tiles go
 * through FilterVettingUserList, which switches renewal mode, sets the day count, re-checks
 * statuses and reloads the list. Export builds an xlsx workbook from the grid registered through
 * attached properties, running under the grid's culture while it does so.
 */
#region Using Directives
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using static EvraTo.Framework.CompanyMaintainer.ViewModel.Data.Enumerations;
using EvraTo.DataServices.Shared.Enumerations;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using System.Threading;
using EvraTo.Framework.Resource.Helpers;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using System.IO;
using EvraTo.Contracts.Custom.Document;
using System.Windows.Controls; 
#endregion

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.CompanyVettingList
{
  #region CompanyVettingListViewModel Class
  /// <summary>
  /// Defines the <see cref="CompanyVettingListViewModel" />
  /// </summary>
  public class CompanyVettingListViewModel : BaseNavigationViewModel
  {
    #region Private Members

    /// <summary>
    /// Defines the _isFromMDMPage
    /// </summary>
    private bool _isFromMDMPage;
    /// <summary>
    /// Holds the company id taken from the selected row by SignOff, ViewVettingCompany or
    /// AcceptVettingCompany before navigating. When the list is empty it keeps its earlier value,
    /// which is then passed on.
    /// </summary>
    private string CompanyId;
    /// <summary>
    /// Single status id supplied through RefreshAsync parameters. GetFilterParameters uses it in
    /// place of the status checkboxes for one request only.
    /// </summary>
    private List<string> _defaultVettingStatus;
    //for resetting to default culture in case the user application has a multilingual
    private CultureInfo _cultureToRestore;

    #region Collections

    /// <summary>
    /// Defines the _companyList
    /// </summary>
    private CompanyVettingCollectionViewModel _companyList;

    /// <summary>
    /// Defines the _companyDetails
    /// </summary>
    private CompanyVettingDetailsViewModel _companyDetails;

    /// <summary>
    /// Defines the _filter
    /// </summary>
    private CompanyVettingListFilterViewModel _filter;

    #endregion

    #region Model

    /// <summary>
    /// Defines the _companyVettingListCount
    /// </summary>
    private CompanyRequestCounts _companyVettingListCount;

    /// <summary>
    /// Defines the _companyVettingListRenewalCount
    /// </summary>
    private CompanyRenewalRequestCounts _companyVettingListRenewalCount;
    #endregion

    #region Command

    /// <summary>
    /// Defines the _seacrhCompanyCommand
    /// </summary>
    private RelayCommand _seacrhCompanyCommand;
    /// <summary>
    /// Defines the _refreshCommand
    /// </summary>
    private RelayCommand _refreshCommand;

    /// <summary>
    /// Defines the _signOffCommand
    /// </summary>
    private RelayCommand _signOffCommand;

    /// <summary>
    /// Defines the _viewVettingCompanyCommand
    /// </summary>
    private RelayCommand _viewVettingCompanyCommand;

    /// <summary>
    /// Defines the _acceptVettingCompanyCommand
    /// </summary>
    private RelayCommand _acceptVettingCompanyCommand;

    /// <summary>
    /// Export command, enabled only while the list has at least one row.
    /// </summary>
    private RelayCommand _exportCommand;

    /// <summary>
    /// Bound to the summary count tiles; the enum argument chooses the flags, the day count and the
    /// statuses that are applied.
    /// </summary>
    private RelayCommand<VettingUserListCountEnum> _filterVettingUserListCommand;

    /// <summary>
    /// Switches the filter to renewal due dates for the current calendar month.
    /// </summary>
    RelayCommand _showRenewalDueDateFilterCommand;
    #endregion 
    #endregion

    #region Bindable Properties
    #region Collections

    /// <summary>
    /// Gets or sets the CompanyList
    /// </summary>
    public CompanyVettingCollectionViewModel CompanyList
    {
      get { return _companyList; }
      set
      {
        // MvvmLight's Set assigns the field and raises PropertyChanged only when the new value
        // differs from the old one.
        Set(() => CompanyList, ref _companyList, value);
      }
    }

    /// <summary>
    /// Gets or sets the CompanyDetails
    /// </summary>
    public CompanyVettingDetailsViewModel CompanyDetails
    {
      get { return _companyDetails; }
      set
      {
        Set(() => CompanyDetails, ref _companyDetails, value);
      }
    }

    /// <summary>
    /// Gets or sets the Filter
    /// </summary>
    public CompanyVettingListFilterViewModel Filter
    {
      get { return _filter; }
      set
      {
        Set(() => Filter, ref _filter, value);
      }
    }

    #endregion
    #region Model

    /// <summary>
    /// Gets or sets the CompanyVettingListCount
    /// </summary>
    public CompanyRequestCounts CompanyVettingListCount
    {
      get { return _companyVettingListCount; }
      set
      {
        Set(() => CompanyVettingListCount, ref _companyVettingListCount, value);
      }
    }

    /// <summary>
    /// Gets or sets the CompanyVettingListRenewalCount
    /// </summary>
    public CompanyRenewalRequestCounts CompanyVettingListRenewalCount
    {
      get { return _companyVettingListRenewalCount; }
      set
      {
        Set(() => CompanyVettingListRenewalCount, ref _companyVettingListRenewalCount, value);
      }
    }

    /// <summary>
    /// Attached property that a view sets on its main grid. The change callback records that grid
    /// so export can read its columns and items.
    /// </summary>
    public static readonly DependencyProperty VGridViewProperty = DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(CompanyVettingListViewModel), new FrameworkPropertyMetadata(OnDataGridChanged));
    /// <summary>
    /// Static, so it is shared by every instance of this view model and holds whichever element
    /// last had the property set.
    /// </summary>
    private static VGridView _dataGrid = null;

    public static void SetDataGrid(DependencyObject element, VGridView value)
    {
      element.SetValue(VGridViewProperty, value);
    }
    public static VGridView GetDataGrid(DependencyObject element)
    {
      return (VGridView)element.GetValue(VGridViewProperty);
    }

    public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
    {
      // Records the element that carries the property, not the assigned value, so the property has
      // to be set on the grid itself. A non-grid element yields null through the as cast.
      _dataGrid = obj as VGridView;
    }

    /// <summary>
    /// Same mechanism for the renewal grid, which export uses while renewal columns are shown.
    /// </summary>
    public static readonly DependencyProperty VGridViewRenewalProperty = DependencyProperty.RegisterAttached("DataGridRenewal", typeof(VGridView), typeof(CompanyVettingListViewModel), new FrameworkPropertyMetadata(OnRenewalDataGridChanged));
    private static VGridView _renewalDataGrid = null;

    public static void SetDataGridRenewal(DependencyObject element, VGridView value)
    {
      element.SetValue(VGridViewRenewalProperty, value);
    }
    public static VGridView GetDataGridRenewal(DependencyObject element)
    {
      return (VGridView)element.GetValue(VGridViewRenewalProperty);
    }

    public static void OnRenewalDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
    {
      // Records the element carrying the renewal property; shared across instances like _dataGrid.
      _renewalDataGrid = obj as VGridView;
    }
    #endregion
    #endregion

    #region Commands

    /// <summary>
    /// Gets the SeacrhCompanyCommand
    /// </summary>
    public RelayCommand SeacrhCompanyCommand
    {
      get
      {
        // Each command is built on first get and cached in its field. Until then the field is null
        // and RaiseCommandChanges skips it.
        return _seacrhCompanyCommand
            ?? (_seacrhCompanyCommand = new RelayCommand(SeacrhCompany));
      }
    }

    /// <summary>
    /// Gets the RefreshCommand
    /// </summary>
    public RelayCommand RefreshCommand
    {
      get
      {
        return _refreshCommand
            ?? (_refreshCommand = new RelayCommand(RefreshListPage));
      }
    }

    /// <summary>
    /// Gets the SignOffCommand
    /// </summary>
    public RelayCommand SignOffCommand
    {
      get
      {
        // CanSignOff is re-evaluated whenever RaiseCommandChanges runs, for example on each
        // selection change.
        return _signOffCommand
             ?? (_signOffCommand = new RelayCommand(SignOff, CanSignOff));
      }
    }

    /// <summary>
    /// Gets the ViewVettingCompanyCommand
    /// </summary>
    public RelayCommand ViewVettingCompanyCommand
    {
      get
      {
        return _viewVettingCompanyCommand
             ?? (_viewVettingCompanyCommand = new RelayCommand(ViewVettingCompany, CanViewVettingCompany));
      }
    }

    /// <summary>
    /// Gets the AcceptVettingCompanyCommand
    /// </summary>
    public RelayCommand AcceptVettingCompanyCommand
    {
      get
      {
        return _acceptVettingCompanyCommand
             ?? (_acceptVettingCompanyCommand = new RelayCommand(AcceptVettingCompany, CanAcceptVettingCompany));
      }
    }

    public RelayCommand ExportCommand
    {
      get
      {
        return _exportCommand
             ?? (_exportCommand = new RelayCommand(Export, CanExport));
      }
    }

    public RelayCommand<VettingUserListCountEnum> FilterVettingUserListCommand
    {
      get
      {
        // The view's command parameter arrives here as the tile's enum value.
        return _filterVettingUserListCommand
             ?? (_filterVettingUserListCommand = new RelayCommand<VettingUserListCountEnum>(FilterVettingUserList));
      }
    }

    public RelayCommand ShowRenewalDueDateFilterCommand
    {
      get
      {
        return _showRenewalDueDateFilterCommand
           ?? (_showRenewalDueDateFilterCommand = new RelayCommand(ShowRenewalsDueDateFilter));
      }
    }

    #endregion

    #region Constructor Methods
    /// <summary>
    /// Passes the page title, header and icon to the navigation base. Collections, counts and the
    /// filter are created in Initialise.
    /// </summary>
    public CompanyVettingListViewModel() : base("Vetting List", "Vetting List", new ResourceIcon("CompanyMaintainer"))
    {

    }
    #endregion

    #region Action Methods
    /// <summary>
    /// Handler for the filter's RaiseFilterChanged event, which RefreshAsync subscribes. With a
    /// filter, it reloads both count sets for the plain filter, then pushes the same parameters to
    /// the list and refreshes it.
    /// </summary>
    private async void ApplyFilterAction()
    {
      if (Filter != null)
      {

        // Clears any 30, 60 or 90 day choice made from a count tile, so later renewal requests
        // carry no day count.
        Filter.DaysCount = null;
        // Counts are awaited first so the tiles reflect the new filter before the list reloads.
        await CompanyListSummaryCounts(GetFilterParameters(VettingUserListCountEnum.None));
        SetCompanyListFilterParameters(VettingUserListCountEnum.None);
        RefreshCompanyList();
      }
      else
      {
        // Started without being awaited. Because Filter is null on this branch,
        // CompanyListRenewalsSummaryCounts returns without making a request.
        Task response = CompanyListRenewalsSummaryCounts();
      }
    }

    /// <summary>
    /// The OnSelectedItemChanged
    /// </summary>
    /// <param name="obj">The <see cref="CompanyVettingListWrapper"/></param>
    private void OnSelectedItemChanged(CompanyVettingListWrapper obj)
    {
      // The details panel is enabled only while a row is selected, and it takes its renewal mode
      // from the list.
      if (CompanyDetails != null)
      {
        CompanyDetails.IsEnabled = obj != null;
        CompanyDetails.IsRenewalCompany = CompanyList.IsShowRenewalColumn;
      }
      // Command availability depends on the selected row's status, so it is re-queried on each
      // selection change.
      RaiseCommandChanges();
      // Broadcasts the selection tagged with this page's navigation id, so receivers can tell
      // which page sent it.
      Messenger.Default.Send<SelectionMessage<CompanyVettingListWrapper>>(new SelectionMessage<CompanyVettingListWrapper>(obj, NavigationContext.ID, null));
    }


    /// <summary>
    /// The RefreshCompanyList
    /// </summary>
    private void RefreshCompanyList()
    {
      // Checks the backing field, so after Cleanup has cleared it the call does nothing.
      if (_companyList != null)
      {
        CompanyList.Refresh();
        RaiseCommandChanges();

        if (CompanyDetails != null)
        {
          // The details panel is hidden after every reload, whatever was selected before.
          CompanyDetails.IsVisible = false;
        }
      }
    }
    /// <summary>
    /// The SetCompanyListFilterParameters
    /// </summary>
    /// <param name="count">The <see cref="VettingUserListCountEnum"/></param>
    private void SetCompanyListFilterParameters(VettingUserListCountEnum count)
    {
      if (_companyList != null)
      {
        // Parameters are built from the current Filter plus the chosen tile. Every caller follows
        // this with RefreshCompanyList.
        _companyList.SetFilterParameters(GetFilterParameters(count));
      }
    }

    /// <summary>
    /// The GetFilterParameters
    /// </summary>
    /// <returns>The <see cref="VettingListFilterRequest"/></returns>
    private VettingListFilterRequest GetFilterParameters(VettingUserListCountEnum countEnum)
    {
      // The empty request is replaced in both branches below; only the tile flags are added to it
      // afterwards.
      VettingListFilterRequest request = new VettingListFilterRequest();

      // True when every company type item is checked, and in that case CompanyTypeIds is sent as
      // null. Example: three types all checked gives null, while two of three checked gives those
      // two ids.
      var isNotCompanyTypeChecked = Filter != null && Filter.CompanyType != null && Filter.CompanyType.Items != null
          && !Filter.CompanyType.Items.Any(x => !x.IsChecked);
      // After a navigation carrying the MDM parameters, the status ids come from
      // _defaultVettingStatus instead of the checkboxes, and no renewal dates are sent.
      if (_isFromMDMPage)
      {
        request = new VettingListFilterRequest
        {
          CompanyTypeIds = Filter != null && Filter.CompanyType != null && Filter.CompanyType.Items != null && !isNotCompanyTypeChecked ? Filter.CompanyType.Items.Where(x => x.IsChecked).Select(x => ((MenuItemCheckbox<Lookup>)x).Entity.Identifier).ToList() : null,
          CategoryIds = Filter != null && Filter.CompanyCategory != null && Filter.CompanyCategory.Items != null ? Filter.CompanyCategory.Items.Where(x => x.IsChecked).Select(x => ((MenuItemCheckbox<Lookup>)x).Entity.Identifier).ToList() : null,
          VattingStatusIds = _defaultVettingStatus,

        };

        // Reset so only the first request after that navigation uses the supplied status; later
        // requests read the checkboxes.
        _isFromMDMPage = false;
      }
      else
      {
        // Normal path: checked type, category and status ids plus the filter's dates as the
        // renewal range. Unchecked categories or statuses give an empty list, not null.
        request = new VettingListFilterRequest
        {
          CompanyTypeIds = Filter != null && Filter.CompanyType != null && Filter.CompanyType.Items != null && !isNotCompanyTypeChecked ? Filter.CompanyType.Items.Where(x => x.IsChecked).Select(x => ((MenuItemCheckbox<Lookup>)x).Entity.Identifier).ToList() : null,
          CategoryIds = Filter != null && Filter.CompanyCategory != null && Filter.CompanyCategory.Items != null ? Filter.CompanyCategory.Items.Where(x => x.IsChecked).Select(x => ((MenuItemCheckbox<Lookup>)x).Entity.Identifier).ToList() : null,
          VattingStatusIds = Filter != null && Filter.VettingStatus != null && Filter.VettingStatus.Items != null ? Filter.VettingStatus.Items.Where(x => x.IsChecked).Select(x => ((MenuItemCheckbox<Lookup>)x).Entity.Identifier).ToList() : null,
          RenewalStartDate = Filter?.StartDate ?? (DateTime?)(null),
          RenewalEndDate = Filter?.EndDate ?? (DateTime?)(null),
        };
      }
      // Tile flags: New and LessThen5Days share the under-five-days flag, and ApplicationReceived
      // and Over5Days share the over-five-days flag. All, ValidationSuccess and PendingSignOff set
      // no flag.
      if (countEnum != VettingUserListCountEnum.None)
      {
        switch (countEnum)
        {
          case VettingUserListCountEnum.New:
          case VettingUserListCountEnum.LessThen5Days:
            request.ShowLessThan5DaysRequests = true;
            break;
          case VettingUserListCountEnum.ApplicationReceived:
          case VettingUserListCountEnum.Over5Days:
            request.ShowGreaterThan5DaysRequests = true;
            break;
          case VettingUserListCountEnum.ValidationFailed:
            request.ShowFailedRequests = true;
            break;
          case VettingUserListCountEnum.Overdue:
            request.ShowOverdueRenewalRequest = true;
            break;
          case VettingUserListCountEnum.ThirtyDays:
          case VettingUserListCountEnum.SixtyDays:
          case VettingUserListCountEnum.NinetyDays:
            // The day count is parsed from the enum's key value. A blank key gives 0, and a
            // non-numeric key makes Convert.ToInt32 throw.
            String key = EnumsHelper.GetKeyValue(countEnum);
            request.RenewalDays = (!String.IsNullOrWhiteSpace(key)) ? Convert.ToInt32(key) : 0;
            break;
        }

      }
      return request;
    }

    /// <summary>
    /// The SeacrhCompany
    /// </summary>
    private void SeacrhCompany()
    {
      // Opens the company search screen through the module navigation service; no state from this
      // page is passed.
      VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigationCompanySearch();
    }

    /// <summary>
    /// The RefreshList
    /// </summary>
    private async void RefreshListPage()
    {
      // A new filter discards all user choices. RefreshAsync then initialises it and subscribes
      // ApplyFilterAction to it.
      Filter = new CompanyVettingListFilterViewModel(NavigationContext);
      // Leaves renewal mode, so the list and the export return to the standard layout.
      this.CompanyList.IsShowRenewalColumn = false;
      _isFromMDMPage = false;
      // A null parameter skips the MDM branch of RefreshAsync.
      await RefreshAsync(null);
    }

    /// <summary>
    /// The SignOff
    /// </summary>
    private void SignOff()
    {
      if (CompanyList != null && CompanyList.Any())
      {
        // Uses an empty string when no row is selected.
        CompanyId = CompanyList.SelectedItem != null ? CompanyList.SelectedItem.Entity.CompanyId : String.Empty;
      }
      VMService.ModuleNavigationService.CompanyMaintainerNavigation.CompanyValidationView(CompanyId, null, false, true);
    }

    /// <summary>
    /// Enabled only when the selected row's vetting status id equals the PendingSignOff key.
    /// </summary>
    private bool CanSignOff()
    {
      return CompanyList != null
          && CompanyList.SelectedItem != null
          && CompanyList.SelectedItem.Entity != null
          && CompanyList.SelectedItem.Entity.CompanyVettingStatus != null
          && string.Equals(CompanyList.SelectedItem.Entity.CompanyVettingStatus.AttributeId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.PendingSignOff));
    }

    /// <summary>
    /// The ViewVettingCompany
    /// </summary>
    private void ViewVettingCompany()
    {
      // Both stay null when the list is empty.
      string requestStatus = null;
      string editType = null;
      if (CompanyList != null && CompanyList.Any())
      {
        CompanyId = CompanyList.SelectedItem != null ? CompanyList.SelectedItem.Entity.CompanyId : String.Empty;
        requestStatus = CompanyList.SelectedItem != null && CompanyList.SelectedItem.Entity != null && CompanyList.SelectedItem.Entity.CompanyVettingStatus != null ? CompanyList.SelectedItem.Entity.CompanyVettingStatus.AttributeId : String.Empty;
        // editType is set to the status only for statuses other than ReadyForVetting,
        // VettingInProgress and PendingSignOff; for those three it stays null. Example: an
        // Approved row passes its status id as editType.
        if (!string.Equals(requestStatus, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.ReadyForVetting))
           && !string.Equals(requestStatus, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.VettingInProgress))
           && !string.Equals(requestStatus, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.PendingSignOff)))
        {
          editType = requestStatus;
        }
      }
      // The last argument is true only when the row is pending sign-off.
      VMService.ModuleNavigationService.CompanyMaintainerNavigation.CompanyValidationView(CompanyId, editType, true, requestStatus == EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.PendingSignOff));
    }


    /// <summary>
    /// The CanViewVettingCompany
    /// </summary>
    /// <returns>The <see cref="bool"/></returns>
    private bool CanViewVettingCompany()
    {
      // Requires a selected row that already has a vetting request id. AcceptVettingCompany
      // creates such a request for renewal rows that have none.
      return CompanyList != null && CompanyList.SelectedItem != null && CompanyList.SelectedItem.Entity != null
                  && !string.IsNullOrWhiteSpace(CompanyList.SelectedItem.Entity.VettingRequestId);
    }

    /// <summary>
    /// The AcceptVettingCompany
    /// </summary>
    private async void AcceptVettingCompany()
    {
      // Navigation goes ahead unless a renewal request had to be created and that creation failed.
      bool isNavigateToVetting = true;
      if (CompanyList != null)
      {
        // In renewal mode, a row without a request id first gets a renewal request. The user is
        // told whether it succeeded, and on failure the method stays on this page.
        if (CompanyList.IsShowRenewalColumn)
        {
          // SelectedItem is used without a null check; CanAcceptVettingCompany requires a selected
          // row before the command can run.
          if (string.IsNullOrWhiteSpace(CompanyList.SelectedItem.Entity.VettingRequestId))
          {
            bool response = await CreateRenewalRequest();
            isNavigateToVetting = response;
            VMService.DialogService.AlertOnUI(response ? MessageType.Info : MessageType.Error, response ? "Renewal request created successfully." : "Unable to create renewal request.");
          }
        }

        if (CompanyList.Any())
        {
          CompanyId = CompanyList.SelectedItem != null ? CompanyList.SelectedItem.Entity.CompanyId : String.Empty;
        }
      }
      if (isNavigateToVetting)
      {
        VMService.ModuleNavigationService.CompanyMaintainerNavigation.CompanyValidationView(CompanyId, null, false, false);
      }
    }


    /// <summary>
    /// The CanAcceptVettingCompany
    /// </summary>
    /// <returns>The <see cref="bool"/></returns>
    private bool CanAcceptVettingCompany()
    {
      // Enabled when the selected status is neither ReadyForVetting nor VettingInProgress, or is
      // Requested. Example: Approved enables the command, VettingInProgress disables it.
      return CompanyList != null
          && CompanyList.SelectedItem != null
          && CompanyList.SelectedItem.Entity != null
          && CompanyList.SelectedItem.Entity.CompanyVettingStatus != null &&
          ((!string.Equals(CompanyList.SelectedItem.Entity.CompanyVettingStatus.AttributeId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.ReadyForVetting)) &&
          !string.Equals(CompanyList.SelectedItem.Entity.CompanyVettingStatus.AttributeId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.VettingInProgress)))
          || string.Equals(CompanyList.SelectedItem.Entity.CompanyVettingStatus.AttributeId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Requested))
          );
    }

    /// <summary>
    /// Builds a renewal request for the selected company. It starts at the filter's start date, or
    /// today's UTC date when none is set, and carries the filter's day count. Returns false if the
    /// call is cancelled.
    /// </summary>
    private async Task<bool> CreateRenewalRequest()
    {
      bool result = false;
      RenewalRequest request = new RenewalRequest
      {
        CmpId = CompanyList.SelectedItem.Entity.CompanyId,
        StartDate = Filter != null && Filter.StartDate.HasValue ? Filter.StartDate.Value.Date : DateTime.UtcNow.Date,
        DayCount = Filter.DaysCount
      };

      // The busy indicator is released in finally, so it is cleared whether the call succeeds, is
      // cancelled or throws.
      AddIsBusy();
      try
      {
        result = await this.VMService.DataService.ShipsureMaintainerService.CreateRenewalRequest(request);
      }
      catch (OperationCanceledException) { }
      finally { RemoveIsBusy(); }
      return result;
    }

    private async void ShowRenewalsDueDateFilter()
    {
      if (Filter != null)
      {
        Filter.IsShowRenewalDueDates = true;
        // The range covers the current month, from day 1 at 00:00:00 to the last day at 23:59:59.
        // Example for a 30-day month: day 1 at 23:59:59, plus one month, minus one day, gives day
        // 30 at 23:59:59.
        Filter.StartDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        Filter.EndDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1, 23, 59, 59).AddMonths(1).AddDays(-1);
        await CompanyListRenewalsSummaryCounts();
      }
    }
    /// <summary>
    /// Loads request counts for the given filter and then renewal counts, nested inside one busy
    /// scope. Cancellation of either call is swallowed.
    /// </summary>
    private async Task CompanyListSummaryCounts(VettingListFilterRequest filter)
    {
      AddIsBusy();
      try
      {
        CompanyVettingListCount = await this.VMService.DataService.ShipsureMaintainerService.GetCompanyRequestCounts(filter);
        await CompanyListRenewalsSummaryCounts();
      }
      catch (OperationCanceledException) { }
      finally { RemoveIsBusy(); }
    }

    /// <summary>
    /// Does nothing without a filter, because renewal counts take their date range from it.
    /// </summary>
    private async Task CompanyListRenewalsSummaryCounts()
    {
      if (Filter != null)
      {
        AddIsBusy();
        try
        {
          CompanyVettingListRenewalCount = await this.VMService.DataService.ShipsureMaintainerService.GetCompanyRenewalRequestCounts(GetRenewalFilterParameter());
        }
        catch (OperationCanceledException) { }
        finally { RemoveIsBusy(); }
      }
    }
    /// <summary>
    /// Copies the filter's start and end dates; without a filter both stay unset.
    /// </summary>
    private RenewalFilterRequest GetRenewalFilterParameter()
    {
      RenewalFilterRequest request = new RenewalFilterRequest();
      if (Filter != null)
      {
        request.RenewalStartDate = Filter.StartDate;
        request.RenewalEndDate = Filter.EndDate;
      }
      return request;
    }

    /// <summary>
    /// Handler for the count tiles. Renewal tiles (Overdue, 30, 60 and 90 days) switch the list
    /// into renewal mode and set DaysCount. Any other tile leaves renewal mode and clears
    /// DaysCount. It then reloads renewal counts, checks the statuses mapped from the tile, and
    /// refreshes the list with that tile's flags.
    /// </summary>
    private async void FilterVettingUserList(VettingUserListCountEnum vettingUserListCountEnum)
    {
      List<VettingUserListCountEnum> _duesColumns = new List<VettingUserListCountEnum>()
            {
                VettingUserListCountEnum.Overdue,
                VettingUserListCountEnum.ThirtyDays,
                VettingUserListCountEnum.SixtyDays,
                VettingUserListCountEnum.NinetyDays,
            };


      if (Filter != null && !(_duesColumns.Contains(vettingUserListCountEnum)))
      {
        Filter.DaysCount = null;
        if (CompanyList != null)
        {
          CompanyList.IsShowRenewalColumn = false;
        }
      }
      else
      {
        if (CompanyList != null)
        {
          CompanyList.IsShowRenewalColumn = true;
        }
        // Example: SixtyDays gives DaysCount 60, while Overdue gives null.
        Filter.DaysCount = GetSelectedDays(vettingUserListCountEnum);
      }
      await CompanyListRenewalsSummaryCounts();
      List<string> selectedStatus = new List<string>();
      List<string> vettingStatus = SetSelectedVettingStatus(vettingUserListCountEnum);
      selectedStatus.AddRange(vettingStatus);
      // Passes the statuses mapped from the tile to the filter's status checkboxes, so the visible
      // choices follow the tile.
      Filter.UpdateCheckVettingStatus(selectedStatus);
      SetCompanyListFilterParameters(vettingUserListCountEnum);
      RefreshCompanyList();
    }

    /// <summary>
    /// Maps the three day tiles to 30, 60 and 90. Every other value, including Overdue, gives null.
    /// </summary>
    private int? GetSelectedDays(VettingUserListCountEnum vettingUserListCountEnum)
    {
      int? selectedDays = null;
      switch (vettingUserListCountEnum)
      {
        case VettingUserListCountEnum.ThirtyDays:
          selectedDays = 30;
          break;
        case VettingUserListCountEnum.SixtyDays:
          selectedDays = 60;
          break;
        case VettingUserListCountEnum.NinetyDays:
          selectedDays = 90;
          break;
        default:
          selectedDays = null;
          break;
      }
      return selectedDays;
    }
    /// <summary>
    /// Maps a tile to one status id. All, New and ApplicationReceived map to ReadyForVetting; the
    /// five-day and validation tiles to VettingInProgress; PendingSignOff to itself; the renewal
    /// tiles to Approved. Any value not listed gives an empty list.
    /// </summary>
    private List<string> SetSelectedVettingStatus(VettingUserListCountEnum vettingUserListCountEnu)
    {
      List<string> selectedStatusIds = new List<string>();
      switch (vettingUserListCountEnu)
      {
        case VettingUserListCountEnum.All:
        case VettingUserListCountEnum.New:
        case VettingUserListCountEnum.ApplicationReceived:
          selectedStatusIds.Add(EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.ReadyForVetting));
          break;
        case VettingUserListCountEnum.LessThen5Days:
        case VettingUserListCountEnum.Over5Days:
        case VettingUserListCountEnum.ValidationFailed:
        case VettingUserListCountEnum.ValidationSuccess:
          selectedStatusIds.Add(EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.VettingInProgress));
          break;
        case VettingUserListCountEnum.PendingSignOff:
          selectedStatusIds.Add(EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.PendingSignOff));
          break;

        case VettingUserListCountEnum.Overdue:
        case VettingUserListCountEnum.ThirtyDays:
        case VettingUserListCountEnum.SixtyDays:
        case VettingUserListCountEnum.NinetyDays:
          selectedStatusIds.Add(EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Approved));
          break;
      }
      return selectedStatusIds;
    }

    private bool CanExport()
    {
      return CompanyList != null && CompanyList.Any();
    }

    private void Export()
    {
      // The export task is not awaited, so the command returns at once while the export continues.
      Task response = ExportToExcelAsync();
    }
    /// <summary>
    /// Builds a workbook straight from CompanyList with fixed header names and widths in row 0. Two
    /// renewal columns are inserted in renewal mode, followed by one row per item.
    /// </summary>
    private Workbook CreateWorkbook()
    {
      var workbook = new Workbook();
      Worksheet worksheet = workbook.Worksheets.Add();

      // columnIndex is pre-incremented for each header, so after the last one it holds the final
      // column index: 12 in normal mode, 14 in renewal mode.
      var columnIndex = 0;
      if (CompanyList != null && CompanyList.Any())
      {
        worksheet.Cells[0, columnIndex].SetValue("NAME");
        worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));

        worksheet.Cells[0, ++columnIndex].SetValue("COUNTRY");
        worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

        worksheet.Cells[0, ++columnIndex].SetValue("CATEGORY");
        worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(170), false));

        worksheet.Cells[0, ++columnIndex].SetValue("COMPANY TYPE");
        worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(230), false));

        worksheet.Cells[0, ++columnIndex].SetValue("STATUS");
        worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));
        worksheet.Cells[0, ++columnIndex].SetValue("REQUEST TYPE");
        worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(170), false));
        if (CompanyList.IsShowRenewalColumn)
        {
          worksheet.Cells[0, ++columnIndex].SetValue("RENEWAL DUE DATE");
          worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(170), false));

          worksheet.Cells[0, ++columnIndex].SetValue("EFFECTIVE DATE");
          worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(170), false));
        }
        worksheet.Cells[0, ++columnIndex].SetValue("LAST UPDATED");
        worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(60), false));
        worksheet.Cells[0, ++columnIndex].SetValue("REQUESTED DATE");
        worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(170), false));

        worksheet.Cells[0, ++columnIndex].SetValue("REQUESTED BY");
        worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(90), false));

        worksheet.Cells[0, ++columnIndex].SetValue("VALIDATED DATE");
        worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(90), false));

        worksheet.Cells[0, ++columnIndex].SetValue("VALIDATED BY");
        worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(90), false));

        worksheet.Cells[0, ++columnIndex].SetValue("SIGN-OFF DATE");
        worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(90), false));

        worksheet.Cells[0, ++columnIndex].SetValue("SIGN-OFF BY");
        worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(90), false));

        // Receives that last index and formats columns 0 through it, inclusive.
        SetFormatForColumn(worksheet, columnIndex);

        int startRowIndex = 1;
        // Data starts at row 1, under the header row.
        AddDataRows(workbook, worksheet, startRowIndex, 0);

      }
      return workbook;
    }

    /// <summary>
    /// Writes one row per company in the same column order as the headers. Dates are written as
    /// strings in the application date format, and each date cell first gets the "@" text format so
    /// the value stays as written.
    /// </summary>
    private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex)
    {
      var items1 = CompanyList;

      if (items1 != null)
      {
        // Registers a named style in the workbook; each written cell in a row is then given that
        // style by name.
        var style = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
        style = SpreadsheetHelper.SetGridDataRowStyle(style);
        for (int i = 0; i < items1.Count; i++)
        {
          int columnIndex = 0;
          worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));

          var item = items1[i];

          var rowIndex = startRowIndex + i;

          worksheet.Cells[rowIndex, columnIndex].SetValue(item.Entity.CompanyName != null ? item.Entity.CompanyName.ToString() : string.Empty);
          worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.Entity.Country != null ? item.Entity.Country.ToString() : string.Empty);
          worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.Category != null ? item.Category.ToString() : string.Empty);
          worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.Entity.CompanyTypes != null ? item.CompanyType.ToString() : string.Empty);
          worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.Entity.CompanyVettingStatus.AttributeName != null ? item.Entity.CompanyVettingStatus.AttributeName.ToString() : string.Empty);
          worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.Entity.RequestType != null ? item.Entity.RequestType.ToString() : string.Empty);
          // Renewal cells go in the same two positions as the renewal headers, keeping later
          // columns aligned.
          if (CompanyList.IsShowRenewalColumn)
          {
            worksheet.Cells[rowIndex, ++columnIndex].SetFormat(new CellValueFormat("@"));
            var strRenewalDate = item.Entity.RenewalDueDate.HasValue ? item.Entity.RenewalDueDate.Value.Date.ToString(Constants.ApplicationDateFormat) : string.Empty;
            worksheet.Cells[rowIndex, columnIndex].SetValue(strRenewalDate);

            worksheet.Cells[rowIndex, ++columnIndex].SetFormat(new CellValueFormat("@"));
            var strEffectiveDate = item.Entity.EffectiveDate.HasValue ? item.Entity.EffectiveDate.Value.Date.ToString(Constants.ApplicationDateFormat) : string.Empty;
            worksheet.Cells[rowIndex, columnIndex].SetValue(strEffectiveDate);
          }
          worksheet.Cells[rowIndex, ++columnIndex].SetFormat(new CellValueFormat("@"));
          var strLastUpdateDate = item.Entity.LastUpdatedDate.HasValue ? item.Entity.LastUpdatedDate.Value.Date.ToString(Constants.ApplicationDateFormat) : string.Empty;
          worksheet.Cells[rowIndex, columnIndex].SetValue(strLastUpdateDate);

          worksheet.Cells[rowIndex, ++columnIndex].SetFormat(new CellValueFormat("@"));
          var strRequestedDate = item.Entity.RequestedDate.HasValue ? item.Entity.RequestedDate.Value.Date.ToString(Constants.ApplicationDateFormat) : string.Empty;
          worksheet.Cells[rowIndex, columnIndex].SetValue(strRequestedDate);

          worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.Entity.RequestedBy != null ? item.Entity.RequestedBy.ToString() : string.Empty);

          worksheet.Cells[rowIndex, ++columnIndex].SetFormat(new CellValueFormat("@"));
          var strValidatedDate = item.Entity.ValidatedDate.HasValue ? item.Entity.ValidatedDate.Value.Date.ToString(Constants.ApplicationDateFormat) : string.Empty;
          worksheet.Cells[rowIndex, columnIndex].SetValue(strValidatedDate);

          worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.Entity.ValidatedBy != null ? item.Entity.ValidatedBy.ToString() : string.Empty);

          worksheet.Cells[rowIndex, ++columnIndex].SetFormat(new CellValueFormat("@"));
          var strSignOffDate = item.Entity.SignOffDate.HasValue ? item.Entity.SignOffDate.Value.Date.ToString(Constants.ApplicationDateFormat) : string.Empty;
          worksheet.Cells[rowIndex, columnIndex].SetValue(strSignOffDate);

          worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.Entity.SignOffBy != null ? item.Entity.SignOffBy.ToString() : string.Empty);
          // The style is applied to columns 0 through the last written index, inclusive.
          for (int columnCount = 0; columnCount <= columnIndex; columnCount++)
          {
            worksheet.Cells[rowIndex, columnCount].SetStyleName("GridDataRowStyle");
          }
        }
      }
    }

    /// <summary>
    /// Scales a size by dividing it by 0.75. Example: 120 gives 160, and 8 gives about 10.67.
    /// </summary>
    private static double PointToPixelConverter(double point)
    {
      return point / 0.75;
    }

    private void SetFormatForColumn(Worksheet worksheet, int columns)
    {
      // For each column 0 through columns, inclusive: text format, wrapping, a font size of 8
      // passed through the converter, centred and locked. Row 0 is made bold on every pass.
      for (int i = 0; i <= columns; i++)
      {
        worksheet.Rows[0].SetIsBold(true);
        worksheet.Columns[i].SetFormat(new CellValueFormat("@"));
        worksheet.Columns[i].SetIsWrapped(true);
        worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
        var horizontalAlignment = RadHorizontalAlignment.Left;
        horizontalAlignment = RadHorizontalAlignment.Center;
        worksheet.Columns[i].SetHorizontalAlignment(horizontalAlignment);
        worksheet.Columns[i].SetIsLocked(true);
      }
    }

    /// <summary>
    /// Switches the culture, builds the workbook from the current grid, writes xlsx to a memory
    /// stream, and hands it to the document service for download. It then restores the culture and
    /// opens the saved file when a path comes back.
    /// </summary>
    private async Task ExportToExcelAsync()
    {
      SetCulture();
      IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
      // The timestamp format yields only digits, so the regex below leaves that part unchanged; it
      // replaces only the listed characters with spaces.
      string fileName = "Company List_" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
      var regularExpression = new System.Text.RegularExpressions.Regex(@"[;\/:*?""<>|&']");
      fileName = regularExpression.Replace(fileName, " ");
      Stream stream = new MemoryStream();
      // Renewal mode selects the renewal grid, and the flag also limits the export to that grid's
      // first seven columns.
      Workbook workbook = CreateWorkbook(CompanyList.IsShowRenewalColumn ? _renewalDataGrid : _dataGrid, CompanyList.IsShowRenewalColumn);
      formatProvider.Export(workbook, stream);
      // Rewinds the stream so the download reads the workbook from the start.
      stream.Seek(0, SeekOrigin.Begin);

      ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
      response.ByteStream = stream;
      // The identifier is the file name plus the provider's first supported extension.
      response.Identifier = fileName + formatProvider.SupportedExtensions.First();
      string filePath = string.Empty;
      AddIsBusy();
      try
      {
        filePath = await this.VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest
        {
          HideDownloadedDocumentOnUI = false
        });
      }
      catch (OperationCanceledException) { }
      // Reached after the download finishes or is cancelled; the culture is restored right after.
      RemoveIsBusy();
      //restore culture
      RestoreCulture();
      if (!string.IsNullOrEmpty(filePath))
      {
        // Opens the downloaded file with the application associated with its extension.
        Process.Start(filePath);
      }
    }

    /// <summary>
    /// Columns are the grid's bound columns in display order; a renewal export keeps the first
    /// seven.
    /// </summary>
    private Workbook CreateWorkbook(RadGridView grid, bool isForRenewal)
    {
      Workbook workbook = new Workbook();
      Worksheet worksheet = workbook.Worksheets.Add();
      //don't track changes in history
      workbook.History.IsEnabled = false;
      IList<GridViewBoundColumnBase> columns = null;
      if (isForRenewal)
      {
        columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
        if (columns != null && columns.Any())
        {
          columns = columns.Take(7).ToList();
        }
      }
      else
      {
        columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
      }

      // The group descriptor count is used as a column offset, so data starts to the right of any
      // group columns.
      worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);
      SpreadsheetHelper.SetFormatForColumn(worksheet, columns);
      int startRowIndex = 0;
      // The header row is written only if the grid shows column headers; data then starts at row
      // 1, otherwise at row 0.
      if (grid.ShowColumnHeaders)
      {
        AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
        startRowIndex = 1;
      }

      // Rows come from grid.Items, so the export holds whatever the grid's item collection
      // contains.
      AddDataRows(workbook, worksheet, startRowIndex, grid.GroupDescriptors.Count, grid.Items, columns);

      return workbook;
    }

    /// <summary>
    /// TextBlock headers give their Text, other non-null headers use ToString, and null headers
    /// leave the cell empty but still styled.
    /// </summary>
    private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
    {
      var startGroupCount = numberOfGroupDescriptors;
      // Header height is 60 passed through the converter, which gives 80.
      worksheet.Rows[0].SetHeight(new RowHeight(PointToPixelConverter(60), true));
      var style = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
      style = SpreadsheetHelper.SetGridHeaderRowStyle(style);

      for (int index = 0; index < columns.Count; index++)
      {
        if (columns[index].Header is TextBlock)
        {
          worksheet.Cells[0, startGroupCount + index].SetValue((columns[index].Header as TextBlock).Text);
        }
        else
        {
          if (columns[index].Header != null)
          {
            worksheet.Cells[0, startGroupCount + index].SetValue(columns[index].Header.ToString());
          }
        }
        worksheet.Cells[0, startGroupCount + index].SetStyleName("GridHeaderRowStyle");
      }
    }

    /// <summary>
    /// Values come from each column's GetValueForItem. DateTime values become short date strings,
    /// decimals are rounded to two places, and everything is written as a string.
    /// </summary>
    private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
    {
      IFill fill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);
      // Gives cell A1 alone a solid white fill.
      worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);
      for (int i = 0; i < items.Count; i++)
      {
        // Row heights use index i directly: row 1 gets 30 through the converter, all other rows
        // 20.
        if (i == 1)
        {
          worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(30), true));
        }
        else
        {
          worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
        }
        for (int j = 0; j < columns.Count; j++)
        {
          var val = columns[j].GetValueForItem(items[i]);

          if (val != null && val is DateTime)
          {
            // ToShortDateString uses the current thread culture, which SetCulture may have
            // switched to the grid's language.
            val = ((DateTime)val).Date.ToShortDateString();
          }

          if (val != null && val is decimal)
          {
            // decimal.Round defaults to rounding half to even. Example: 12.345 becomes 12.34, and
            // 12.355 becomes 12.36.
            val = decimal.Round((decimal)val, 2);
          }

          var rowIndex = startRowIndex + i;
          var columnIndex = startColumnIndex + j;

          worksheet.Cells[rowIndex, columnIndex].SetValue(val != null ? val.ToString() : null);
        }
      }

    }

    #region Restore and Set Culture
    /// <summary>
    /// Puts back the culture saved by SetCulture and clears it, so a second call does nothing.
    /// </summary>
    private void RestoreCulture()
    {
      if (_cultureToRestore != null)
      {
        Thread.CurrentThread.CurrentCulture = _cultureToRestore;
        _cultureToRestore = null;
      }
    }

    /// <summary>
    /// When the main grid respects its localization language, switches the thread culture to that
    /// language's specific culture. The old culture is saved only when the names differ. The main
    /// grid decides this even when the renewal grid is exported.
    /// </summary>
    private void SetCulture()
    {
      if (_dataGrid.IsLocalizationLanguageRespected)
      {
        CultureInfo culture = null;
        culture = _dataGrid.Language.GetSpecificCulture();

        if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, culture.Name, StringComparison.OrdinalIgnoreCase))
        {
          _cultureToRestore = Thread.CurrentThread.CurrentCulture;
          Thread.CurrentThread.CurrentCulture = culture;
        }
      }
    }
    #endregion
    #endregion

    #region Protected Methods
    /// <summary>
    /// Defines the Initialise
    /// </summary>
    protected override void Initialise()
    {
      #region Collections

      // The collection receives RaiseCommandChanges as a callback so it can trigger command
      // re-evaluation itself.
      CompanyList = new CompanyVettingCollectionViewModel(RaiseCommandChanges);
      CompanyDetails = new CompanyVettingDetailsViewModel(NavigationContext);
      #endregion

      #region Model

      CompanyVettingListCount = new CompanyRequestCounts();
      CompanyVettingListRenewalCount = new CompanyRenewalRequestCounts();
      #endregion

      #region Actions

      // Selection changes drive the details panel and the selection message; Cleanup removes this
      // handler.
      CompanyList.OnSelectedItemChanged += OnSelectedItemChanged;
      #endregion

      #region Conditions

      CompanyDetails.IsEnabled = false;
      CompanyDetails.IsVisible = false;

      // A default filter exists before RefreshAsync runs, and RefreshAsync reuses it unless MDM
      // parameters replace it.
      Filter = new CompanyVettingListFilterViewModel(NavigationContext);
      #endregion
    }

    /// <summary>
    /// The RefreshAsync
    /// </summary>
    /// <param name="parameter">The <see cref="object"/></param>
    /// <returns>The <see cref="Task"/></returns>
    public async override Task RefreshAsync(object parameter)
    {
      // The filter is initialised and subscribed before counts and list load, because
      // GetFilterParameters reads its checked items.
      AddIsBusy();
      if (parameter != null)
      {
        Dictionary<string, object> inputParameter = parameter as Dictionary<string, object>;
        // Both keys must be present. The status becomes the only default status, and the filter is
        // rebuilt around it.
        if (inputParameter != null && inputParameter.ContainsKey("IsRequestFromMDMPage") && inputParameter.ContainsKey("SelectedStatus"))
        {
          _isFromMDMPage = Convert.ToBoolean(inputParameter["IsRequestFromMDMPage"]);
          string selectedStatus = (inputParameter["SelectedStatus"]).ToString();
          _defaultVettingStatus = new List<string> { selectedStatus };
          Filter = new CompanyVettingListFilterViewModel(NavigationContext, _defaultVettingStatus);
        }
      }

      if (Filter == null)
      {
        Filter = new CompanyVettingListFilterViewModel(NavigationContext);
      }
      await Filter.InitializeFiltersAsync();
      // ApplyFilterAction then runs each time this filter raises its change event.
      Filter.RaiseFilterChanged += ApplyFilterAction;


      await CompanyListSummaryCounts(GetFilterParameters(VettingUserListCountEnum.None));
      SetCompanyListFilterParameters(VettingUserListCountEnum.None);
      RefreshCompanyList();
      RemoveIsBusy();
    }

    /// <summary>
    /// Defines the RaiseCommandChanges
    /// </summary>

    public override void RaiseCommandChanges()
    {
      // Only commands that have already been created are notified; the others are built later and
      // read the current state when first queried.
      if (_signOffCommand != null)
      {
        _signOffCommand.RaiseCanExecuteChanged();
      }
      if (_viewVettingCompanyCommand != null)
      {
        _viewVettingCompanyCommand.RaiseCanExecuteChanged();
      }
      if (_acceptVettingCompanyCommand != null)
      {
        _acceptVettingCompanyCommand.RaiseCanExecuteChanged();
      }
      if (_exportCommand != null)
      {
        _exportCommand.RaiseCanExecuteChanged();
      }
      base.RaiseCommandChanges();
    }

    /// <summary>
    /// Defines the Cleanup
    /// </summary>
    public override void Cleanup()
    {
      #region Collections

      if (_companyList != null)
      {
        // Unsubscribes before cleanup, so the collection no longer references this view model.
        CompanyList.OnSelectedItemChanged -= OnSelectedItemChanged;

        CompanyList.Cleanup();
        _companyList = null;
      }

      if (_companyDetails != null)
      {
        CompanyDetails.Cleanup();
        _companyDetails = null;
      }

      if (_filter != null)
      {
        Filter.Cleanup();
        _filter = null;
      }
      #endregion
      #region Model

      if (_companyVettingListRenewalCount != null)
      {
        _companyVettingListRenewalCount.Cleanup();
        _companyVettingListRenewalCount = null;
      }

      // Request counts are only cleared, while renewal counts also get a Cleanup call.
      _companyVettingListCount = null;
      #endregion
      #region Commands

      // With the fields nulled, a later getter call would build a new command.
      _seacrhCompanyCommand = null;
      _viewVettingCompanyCommand = null;
      _acceptVettingCompanyCommand = null;
      _signOffCommand = null;

      _exportCommand = null;
      _showRenewalDueDateFilterCommand = null; 
      _refreshCommand = null;
      #endregion
      #region Base

      base.Cleanup();
      #endregion
    }
    #endregion
  }
  #endregion
}
