/*
 * View model for one payment-type tab, manual or electronic, that lists discounted supplier
 * payments for an accounting company and acts on them. Refresh builds a supplier list, an invoice
 * detail list and a context menu, and the supplier list reports selection changes back through
 * OnSelectionChange. Those changes enable the invoice list, broadcast the chosen supplier and
 * re-evaluate the commands. The commands do four jobs: confirm payment through a navigation
 * dialog, roll back vouchers through the accounts service, open bank details, and export either
 * grid to an xlsx download. Each export first stores its grid and the IsConfirmPaymentInvoice flag
 * in fields, because the title, file name, column trimming and culture switch all read that shared
 * state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.DiscountedInvoices
{
  public class DIConfirmPaymentTypeTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
  {
    /// <summary>
    /// Supplier-level list for the tab. Initialise gives it a placeholder, and each Refresh with a
    /// company replaces it. Every command's can-execute check reads its SelectedItems.
    /// </summary>
    private DiscountedInvoiceTypeList _discountList;
    /// <summary>
    /// Company type, passed unchanged into every InvoiceDetailListViewModel and into the
    /// confirm-payment navigation.
    /// </summary>
    private VesselEntityType _coyType;
    /// <summary>
    /// Fixed at construction from the isManual flag. It picks the permission checks, the confirm
    /// flow, and the Manual/Electronic text in file names and sheet titles.
    /// </summary>
    private InvoicePaymentTypeEnum _paymentType;
    private List<MenuItem> _contextMenu;
    /// <summary>
    /// Invoice detail list for the one selected supplier. It is rebuilt rather than updated when
    /// the company, the Account column or a rollback changes what it must show.
    /// </summary>
    private InvoiceDetailListViewModel _invoiceList;
    private bool _isAccountVisible;
    private bool _isEnteredByVisible;
    private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;
    private bool _isConfirmPaymentInvoice;
    /// <summary>
    /// Culture that was current before an export switched it. It is null when no switch is pending,
    /// and RestoreCulture uses that null to decide whether anything needs undoing.
    /// </summary>
    private CultureInfo _cultureToRestore;
    private bool _isConfirmPaymentVisible;
    private bool _isRollbackGroupVisible;
    private bool _isCreateMemoActionVisible;

    /// <summary>
    /// Grid handed to the supplier-level export; SetCulture and CreateWorkbook read it after the
    /// command stores it.
    /// </summary>
    private VGridView _dataGrid = (VGridView) null;
    /// <summary>
    /// Grid handed to the invoice-level export; SetCultureInvoice and CreateWorkbook read it when
    /// IsConfirmPaymentInvoice is true.
    /// </summary>
    private VGridView _dataGridInvoice = (VGridView) null;

    public DiscountedInvoiceTypeList DiscountList
    {
      get
      {
        return this._discountList;
      }
      set
      {
        this.Set<DiscountedInvoiceTypeList>((System.Linq.Expressions.Expression<Func<DiscountedInvoiceTypeList>>) (() => this.DiscountList), ref this._discountList, value);
      }
    }

    public List<MenuItem> ContextMenu
    {
      get
      {
        return this._contextMenu;
      }
      set
      {
        this.Set<List<MenuItem>>((System.Linq.Expressions.Expression<Func<List<MenuItem>>>) (() => this.ContextMenu), ref this._contextMenu, value);
      }
    }

    public InvoiceDetailListViewModel InvoiceList
    {
      get
      {
        return this._invoiceList;
      }
      set
      {
        this.Set<InvoiceDetailListViewModel>((System.Linq.Expressions.Expression<Func<InvoiceDetailListViewModel>>) (() => this.InvoiceList), ref this._invoiceList, value);
      }
    }

    public bool IsAccountVisible
    {
      get
      {
        return this._isAccountVisible;
      }
      set
      {
        this.Set<bool>((System.Linq.Expressions.Expression<Func<bool>>) (() => this.IsAccountVisible), ref this._isAccountVisible, value);
      }
    }

    public bool IsEnteredByVisible
    {
      get
      {
        return this._isEnteredByVisible;
      }
      set
      {
        this.Set<bool>((System.Linq.Expressions.Expression<Func<bool>>) (() => this.IsEnteredByVisible), ref this._isEnteredByVisible, value);
      }
    }

    public SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> AdditionalColumnsWrapper
    {
      get
      {
        return this._additionalColumnsWrapper;
      }
      set
      {
        this.Set<SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>>((System.Linq.Expressions.Expression<Func<SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>>>) (() => this.AdditionalColumnsWrapper), ref this._additionalColumnsWrapper, value);
      }
    }

    /// <summary>
    /// True while the current export targets the invoice grid. It switches the culture source, file
    /// name, workbook title and whether the first column is dropped.
    /// </summary>
    public bool IsConfirmPaymentInvoice
    {
      get
      {
        return this._isConfirmPaymentInvoice;
      }
      set
      {
        this.Set<bool>((System.Linq.Expressions.Expression<Func<bool>>) (() => this.IsConfirmPaymentInvoice), ref this._isConfirmPaymentInvoice, value);
      }
    }

    /// <summary>
    /// Set from a permission in Initialise. It gates the Confirm Payment menu item and is passed
    /// into the invoice list.
    /// </summary>
    public bool IsConfirmPaymentVisible
    {
      get
      {
        return this._isConfirmPaymentVisible;
      }
      set
      {
        this.Set<bool>((System.Linq.Expressions.Expression<Func<bool>>) (() => this.IsConfirmPaymentVisible), ref this._isConfirmPaymentVisible, value);
      }
    }

    /// <summary>
    /// Set from a permission in Initialise. It gates the Roll Back menu item and is passed into the
    /// invoice list.
    /// </summary>
    public bool IsRollbackGroupVisible
    {
      get
      {
        return this._isRollbackGroupVisible;
      }
      set
      {
        this.Set<bool>((System.Linq.Expressions.Expression<Func<bool>>) (() => this.IsRollbackGroupVisible), ref this._isRollbackGroupVisible, value);
      }
    }

    public bool IsCreateMemoActionVisible
    {
      get
      {
        return this._isCreateMemoActionVisible;
      }
      set
      {
        this.Set<bool>((System.Linq.Expressions.Expression<Func<bool>>) (() => this.IsCreateMemoActionVisible), ref this._isCreateMemoActionVisible, value);
      }
    }

    private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
    private RelayCommand<AccountsPayableInvoiceWrapper> _orderDetailCommand;
    private RelayCommand _confirmPaymentCommand;
    private RelayCommand<VGridView> _exportCommand;
    private RelayCommand<VGridView> _exportInvoiceCommand;

    /// <summary>
    /// The command takes an object because the view hands over the toggled column wrapper;
    /// non-wrapper arguments are ignored by SetSelectedColumnsNumber.
    /// </summary>
    public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
    {
      get
      {
        return this._additionalColumnCheckUncheckedCommand ?? (this._additionalColumnCheckUncheckedCommand = new RelayCommand<object>(new Action<object>(this.SetSelectedColumnsNumber)));
      }
    }

    public RelayCommand<AccountsPayableInvoiceWrapper> OrderDetailCommand
    {
      get
      {
        return this._orderDetailCommand ?? (this._orderDetailCommand = new RelayCommand<AccountsPayableInvoiceWrapper>(new Action<AccountsPayableInvoiceWrapper>(this.NavigateToOrder)));
      }
    }

    /// <summary>
    /// Can-execute needs at least one selected supplier and an active company, so the UI refreshes
    /// it via RaiseCommandChanges after selection changes.
    /// </summary>
    public RelayCommand ConfirmPaymentCommand
    {
      get
      {
        return this._confirmPaymentCommand ?? (this._confirmPaymentCommand = new RelayCommand(new Action(this.ConfirmPayment), new Func<bool>(this.CanConfirmPayment)));
      }
    }

    private RelayCommand _rollbackCommand;

    /// <summary>
    /// Can-execute needs exactly one selected supplier and an active company.
    /// </summary>
    public RelayCommand RollbackCommand
    {
      get
      {
        return this._rollbackCommand ?? (this._rollbackCommand = new RelayCommand(new Action(this.RollbackConfirmation), new Func<bool>(this.CanRollbackInvoice)));
      }
    }

    private RelayCommand _displayBankDetailCommand;

    public RelayCommand DisplayBankDetailCommand
    {
      get
      {
        return this._displayBankDetailCommand ?? (this._displayBankDetailCommand = new RelayCommand(new Action(this.ShowBankDetail), new Func<bool>(this.CanShowBankDetail)));
      }
    }

    private RelayCommand _refreshCommand;

    public RelayCommand RefreshCommand
    {
      get
      {
        return this._refreshCommand ?? (this._refreshCommand = new RelayCommand(new Action(this.RefreshList)));
      }
    }

    public RelayCommand<VGridView> ExportCommand
    {
      get
      {
        return this._exportCommand ?? (this._exportCommand = new RelayCommand<VGridView>(new Action<VGridView>(this.ExportConfirmPaymentList)));
      }
    }

    public RelayCommand<VGridView> ExportInvoiceCommand
    {
      get
      {
        return this._exportInvoiceCommand ?? (this._exportInvoiceCommand = new RelayCommand<VGridView>(new Action<VGridView>(this.ExportConfirmPaymentInvoiceList)));
      }
    }

    /// <summary>
    /// The tab header text is chosen from isManual. The invoice list built here is a placeholder
    /// until Refresh supplies a company. The additional columns start with one wrapper per enum
    /// value, all unselected.
    /// </summary>
    public DIConfirmPaymentTypeTabViewModel(
      INavigationContext context,
      bool isSelected,
      bool isManual,
      VesselEntityType coyType)
      : base(context, isManual ? "MANUAL" : "ELECTRONIC", isSelected)
    {
      this._coyType = coyType;
      this._paymentType = isManual ? InvoicePaymentTypeEnum.Manual : InvoicePaymentTypeEnum.Electronic;
      this.InvoiceList = new InvoiceDetailListViewModel(this.NavigationContext, false, this._coyType, true);
      this.AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select<AccountsPayableListAdditionalColumnsEnum, AccountsPayableListAdditionalColumnsWrapper>((Func<AccountsPayableListAdditionalColumnsEnum, AccountsPayableListAdditionalColumnsWrapper>) (x => new AccountsPayableListAdditionalColumnsWrapper()
      {
        IsSelected = false,
        AdditionalColumn = x
      })).ToList<AccountsPayableListAdditionalColumnsWrapper>());
    }

    /// <summary>
    /// Permission flags are read before base.Initialise so anything the base triggers already sees
    /// the final visibility. The manual and electronic tabs check different keys for the confirm
    /// and rollback actions.
    /// </summary>
    public override void Initialise()
    {
      this.IsConfirmPaymentVisible = this._paymentType == InvoicePaymentTypeEnum.Manual ? this.VMService.ModuleService.GetSecurityKey("AccountsPayable", "6A9E3B09-EBA3-432D-B12F-9B650862E140").Permission : this.VMService.ModuleService.GetSecurityKey("AccountsPayable", "35C51800-B86D-4FA7-B2C9-AA032E0DF1A4").Permission;
      this.IsRollbackGroupVisible = this._paymentType == InvoicePaymentTypeEnum.Manual ? this.VMService.ModuleService.GetSecurityKey("AccountsPayable", "6F63134C-0D4D-4BDF-B5EF-C3B248B18F9C").Permission : this.VMService.ModuleService.GetSecurityKey("AccountsPayable", "9C4B8455-8B8C-4E1D-A295-89E2C75BB89A").Permission;
      this.IsCreateMemoActionVisible = this.VMService.ModuleService.GetSecurityKey("AccountsPayable", "30359BA7-EB99-49E3-B0CD-8578BF955B13").Permission;
      this.DiscountList = new DiscountedInvoiceTypeList(this.NavigationContext);
      base.Initialise();
    }

    /// <summary>
    /// Nothing is rebuilt for a null parameter or a blank company id, but base.Refresh still runs.
    /// With a company, the supplier list gets OnSelectionChange as its callback and loads
    /// immediately.
    /// </summary>
    public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
    {
      if (parameter != null && !string.IsNullOrWhiteSpace(parameter.AccountingCompanyId))
      {
        this.DiscountList = new DiscountedInvoiceTypeList(this.NavigationContext, parameter.AccountingCompanyId, new System.Action(this.OnSelectionChange), this._paymentType, parameter.VoucherNumber);
        this.DiscountList.Refresh();
        // The confirm and rollback permissions and the current Account column visibility are baked
        // into the new invoice list, so later changes need a rebuild.
        this.InvoiceList = new InvoiceDetailListViewModel(this.NavigationContext, parameter.AccountingCompanyId, this.IsAccountVisible, this._paymentType, false, new System.Action<AccountsPayablePayeeAndBankWrapper>(this.OnRollBackCompleted), this.IsConfirmPaymentVisible, this.IsRollbackGroupVisible, this._coyType, parameter.IsCoyInactive, true);
        // The context menu is only built when the invoice list exposes detail menu items. Its
        // order is Confirm Payment and Roll Back when permitted, then Show Bank Details always,
        // then the invoice list's own items.
        if (this.InvoiceList != null && this.InvoiceList.ShowDetailsMenu != null)
        {
          List<MenuItem> menuItemList = new List<MenuItem>();
          if (this.IsConfirmPaymentVisible)
            menuItemList.Add(new MenuItem()
            {
              Label = "Confirm Payment",
              Command = this.ConfirmPaymentCommand,
              Icon = (object) "ConfirmGeometry"
            });
          if (this.IsRollbackGroupVisible)
            menuItemList.Add(new MenuItem()
            {
              Label = "Roll Back",
              Command = this.RollbackCommand,
              Icon = (object) "RollbackGeometry"
            });
          menuItemList.Add(new MenuItem()
          {
            Label = "Show Bank Details",
            Command = this.DisplayBankDetailCommand,
            Icon = (object) "DisplayBankDetailGeometry"
          });
          menuItemList.AddRange((IEnumerable<MenuItem>) this.InvoiceList.ShowDetailsMenu);
          this.ContextMenu = menuItemList;
          // Stays disabled until OnSelectionChange sees exactly one selected supplier.
          this.InvoiceList.IsEnabled = false;
        }
      }
      base.Refresh(parameter);
    }

    /// <summary>
    /// Each time the tab is selected, any previous supplier selection is cleared and the invoice
    /// list hidden, so commands from another tab's state cannot apply here.
    /// </summary>
    protected override void OnSelected()
    {
      if (this.DiscountList != null && this.DiscountList.SelectedItems != null)
      {
        if (this.InvoiceList != null)
        {
          this.InvoiceList.IsVisible = false;
          this.InvoiceList.IsEnabled = false;
        }
        this.DiscountList.SelectedItems.Clear();
      }
      // Runs even when nothing was cleared so command buttons reflect the current selection.
      this.RaiseCommandChanges();
      base.OnSelected();
    }

    private void RefreshList()
    {
      if (this.DiscountList == null)
        return;
      this.DiscountList.Refresh();
    }

    /// <summary>
    /// Callback from the supplier list. With zero or several suppliers selected, the invoice list
    /// is hidden and disabled. With exactly one, it is enabled and a SelectionMessage with this
    /// context's ID carries that supplier to listeners.
    /// </summary>
    public void OnSelectionChange()
    {
      if (this.DiscountList.SelectedItemCount != 1)
      {
        this.InvoiceList.IsVisible = false;
        this.InvoiceList.IsEnabled = false;
      }
      else
      {
        this.InvoiceList.IsEnabled = true;
        Messenger.Default.Send<SelectionMessage<AccountsPayablePayeeAndBankWrapper>>(new SelectionMessage<AccountsPayablePayeeAndBankWrapper>(this.DiscountList.SelectedItems.First<AccountsPayablePayeeAndBankWrapper>(), this.NavigationContext.ID, (object) null));
      }
      this.RaiseCommandChanges();
    }

    /// <summary>
    /// Commands are created lazily by their getters, so any that were never requested are still
    /// null and are skipped.
    /// </summary>
    private void RaiseCommandChanges()
    {
      if (this._confirmPaymentCommand != null)
        this._confirmPaymentCommand.RaiseCanExecuteChanged();
      if (this._rollbackCommand != null)
        this._rollbackCommand.RaiseCanExecuteChanged();
      if (this._displayBankDetailCommand == null)
        return;
      this._displayBankDetailCommand.RaiseCanExecuteChanged();
    }

    /// <summary>
    /// Rollback works on a single supplier; two selected suppliers, a missing parameter or an
    /// inactive company all return false.
    /// </summary>
    public bool CanRollbackInvoice()
    {
      if (this.DiscountList != null && this.DiscountList.SelectedItems != null && this.DiscountList.SelectedItems.Count == 1 && this.Parameter != null)
        return !this.Parameter.IsCoyInactive;
      return false;
    }

    /// <summary>
    /// Only an explicit Yes, meaning a result of true, starts the rollback; No or closing the
    /// dialog, null, does nothing.
    /// </summary>
    public void RollbackConfirmation()
    {
      this.VMService.DialogService.Confirm(new DialogParameters()
      {
        CancelButtonContent = (object) "No",
        OkButtonContent = (object) "Yes",
        Content = (object) Messages.RollbackGroupConfirmMessage,
        Closed = (Action<bool?>) (result =>
        {
          bool? nullable = result;
          bool flag = true;
          if (!(nullable.GetValueOrDefault() == flag & nullable.HasValue))
            return;
          this.RollbackInvoice();
        })
      });
    }

    /// <summary>
    /// async void, so exceptions other than cancellation are not caught here. The invoice list is
    /// reloaded first, then a fresh token replaces the one ReloadInvoiceList created.
    /// </summary>
    public async void RollbackInvoice()
    {
      await this.ReloadInvoiceList();
      if (this.Parameter != null)
      {
        bool result = false;
        this.ReleaseCurrentCancelationToken();
        CancellationToken token = this.CreateCurrentCancelationToken();
        try
        {
          RollbackInvoicesRequest rollbackInvoices = new RollbackInvoicesRequest();
          rollbackInvoices.AccountingCompanyId = this.Parameter.AccountingCompanyId;
          // Voucher numbers are the keys of the first selected supplier's voucher-to-discount map;
          // CanRollbackInvoice guarantees exactly one supplier is selected.
          rollbackInvoices.VoucherNumbers = this.DiscountList.SelectedItems.First<AccountsPayablePayeeAndBankWrapper>().Entity.ListOfVoucherDiscountAmt.Select<KeyValuePair<string, decimal>, string>((Func<KeyValuePair<string, decimal>, string>) (x => x.Key)).ToList<string>();
          rollbackInvoices.FinalInvoiceStatus = InvoiceStatus.ConfirmPayment;
          this.AddIsBusy();
          result = await this.VMService.DataService.AccountsServiceCoreAPI.RollbackInvAvailableForPosting(rollbackInvoices, token);
        }
        catch (OperationCanceledException)
        {
        }
        finally
        {
          this.RemoveIsBusy();
        }
        // A cancelled request leaves result false, so no success message, refresh or message is
        // sent.
        if (result)
        {
          this.VMService.DialogService.AlertOnUI(MessageType.Success, (object) Messages.InvoiceRollbackMessage);
          this.DiscountList.Refresh();
          // Tells listeners the confirm-payment stage changed so dependent views can refresh.
          Messenger.Default.Send<InvoiceCommentFunctionality>(InvoiceCommentFunctionality.ConfirmPayment);
        }
      }
    }

    /// <summary>
    /// The old list is cleaned up before replacement so its resources are released. The new list
    /// loads data for the first selected supplier under a freshly created cancellation token.
    /// </summary>
    private async Task ReloadInvoiceList()
    {
      if (this.InvoiceList != null)
      {
        this.InvoiceList.Cleanup();
        this.InvoiceList = (InvoiceDetailListViewModel) null;
      }
      this.InvoiceList = new InvoiceDetailListViewModel(this.NavigationContext, this.Parameter.AccountingCompanyId, this.IsAccountVisible, this._paymentType, false, new System.Action<AccountsPayablePayeeAndBankWrapper>(this.OnRollBackCompleted), false, true, this._coyType, this.Parameter.IsCoyInactive, true);
      this.ReleaseCurrentCancelationToken();
      CancellationToken token = this.CreateCurrentCancelationToken();
      await this.InvoiceList.GetInvoiceData(this.DiscountList.SelectedItems.FirstOrDefault<AccountsPayablePayeeAndBankWrapper>(), token);
    }

    /// <summary>
    /// Passed into each invoice list as its completion callback. It reloads the supplier list and
    /// announces the select-for-payment stage.
    /// </summary>
    private void OnRollBackCompleted(AccountsPayablePayeeAndBankWrapper rolledbackSupplierInvoice)
    {
      this.DiscountList.Refresh();
      Messenger.Default.Send<InvoiceCommentFunctionality>(InvoiceCommentFunctionality.SelectForPayment);
    }

    public bool CanShowBankDetail()
    {
      return this.DiscountList != null && this.DiscountList.SelectedItems != null && this.DiscountList.SelectedItems.Count == 1;
    }

    /// <summary>
    /// Relies on CanShowBankDetail having ensured exactly one selected supplier; with none,
    /// FirstOrDefault would yield null.
    /// </summary>
    public void ShowBankDetail()
    {
      PayeeBankDetail entity = this.DiscountList.SelectedItems.FirstOrDefault<AccountsPayablePayeeAndBankWrapper>().Entity;
      this.VMService.ModuleNavigationService.Common.NavigateBankDetailView(this.NavigationContext, entity.PayeeId, entity.PayeeName);
    }

    /// <summary>
    /// Navigation needs both an order and an accounting company id; a missing wrapper, entity or
    /// either id skips it.
    /// </summary>
    private void NavigateToOrder(AccountsPayableInvoiceWrapper selectedInvoiceDetails)
    {
      if (selectedInvoiceDetails == null || selectedInvoiceDetails.Entity == null || (string.IsNullOrEmpty(selectedInvoiceDetails.Entity.Order) || string.IsNullOrEmpty(selectedInvoiceDetails.Entity.AccountingCompanyID)))
        return;
      this.VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedInvoiceDetails.Entity.Order, selectedInvoiceDetails.Entity.AccountingCompanyID);
    }

    /// <summary>
    /// async void so the Account toggle can await a reload. The selected count is recomputed from
    /// all wrappers, so it stays correct whichever item toggled.
    /// </summary>
    public async void SetSelectedColumnsNumber(object item)
    {
      AccountsPayableListAdditionalColumnsWrapper selectedItem = (AccountsPayableListAdditionalColumnsWrapper) null;
      if (item != null)
        selectedItem = item as AccountsPayableListAdditionalColumnsWrapper;
      if (this.AdditionalColumnsWrapper == null || selectedItem == null)
        return;
      this.AdditionalColumnsWrapper.SelectedItemCount = this.AdditionalColumnsWrapper.Where<AccountsPayableListAdditionalColumnsWrapper>((Func<AccountsPayableListAdditionalColumnsWrapper, bool>) (x => x.IsSelected)).Count<AccountsPayableListAdditionalColumnsWrapper>();
      // Account visibility is a constructor argument of the invoice list, so toggling it rebuilds
      // the list and reloads the current supplier's invoices. Entered By is only a view flag.
      if (selectedItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
      {
        this.IsAccountVisible = selectedItem.IsSelected;
        this.InvoiceList = new InvoiceDetailListViewModel(this.NavigationContext, this.Parameter.AccountingCompanyId, this.IsAccountVisible, this._paymentType, true, (System.Action<AccountsPayablePayeeAndBankWrapper>) null, false, true, this._coyType, this.Parameter.IsCoyInactive, true);
        this.ReleaseCurrentCancelationToken();
        CancellationToken token = this.CreateCurrentCancelationToken();
        await this.InvoiceList.GetInvoiceData(this.DiscountList.SelectedItems.FirstOrDefault<AccountsPayablePayeeAndBankWrapper>(), token);
      }
      else if (selectedItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
        this.IsEnteredByVisible = selectedItem.IsSelected;
    }

    private bool CanConfirmPayment()
    {
      if (this.DiscountList != null && this.DiscountList.SelectedItems != null && this.DiscountList.SelectedItems.Count > 0 && this.Parameter != null)
        return !this.Parameter.IsCoyInactive;
      return false;
    }

    /// <summary>
    /// Any selected supplier with validation errors blocks confirmation with a warning. Otherwise,
    /// manual payments go straight to the dialog, while electronic payments first ask for
    /// confirmation when any selected supplier lacks an email address.
    /// </summary>
    private void ConfirmPayment()
    {
      if (this.DiscountList.SelectedItems.ToList<AccountsPayablePayeeAndBankWrapper>().Any<AccountsPayablePayeeAndBankWrapper>((Func<AccountsPayablePayeeAndBankWrapper, bool>) (x =>
      {
        if (x.ConfirmValidationErrorsList != null)
          return x.ConfirmValidationErrorsList.Any<string>();
        return false;
      })))
      {
        this.VMService.DialogService.AlertOnUI(MessageType.Warning, (object) Messages.SomeSelectedSuppliersHaveInvalidDataMessage);
      }
      else
      {
        if (this._paymentType == InvoicePaymentTypeEnum.Manual)
        {
          this.NavigateToConfirmInvoiceDialogView();
        }
        else
        {
          if (this.DiscountList.SelectedItems.ToList<AccountsPayablePayeeAndBankWrapper>().Where<AccountsPayablePayeeAndBankWrapper>((Func<AccountsPayablePayeeAndBankWrapper, bool>) (x => x.IsSupplierEmailIdMissing)).Any<AccountsPayablePayeeAndBankWrapper>())
          {
            this.VMService.DialogService.Confirm(new DialogParameters()
            {
              CancelButtonContent = (object) "No",
              OkButtonContent = (object) "Yes",
              Content = (object) Messages.SupplierEmailAddressMissingMessage,
              Closed = (Action<bool?>) (response =>
              {
                // Null, from a closed dialog, or false, from No, stops here; only Yes continues.
                if (!response.HasValue || !response.Value)
                  return;
                this.NavigateToConfirmInvoiceDialogView();
              })
            });
            // Returns so the dialog callback is the only path to navigation when an email is
            // missing.
            return;
          }
          this.NavigateToConfirmInvoiceDialogView();
        }
      }
    }

    private void NavigateToConfirmInvoiceDialogView()
    {
      // Hands a snapshot list of the current selection, so later selection changes do not alter
      // what the dialog receives.
      this.VMService.ModuleNavigationService.AccountsPayable.NavigateDiscountedInvoicesConfirmPayment(this.NavigationContext, (object) this.DiscountList.SelectedItems.ToList<AccountsPayablePayeeAndBankWrapper>(), this._coyType, this._paymentType);
    }

    /// <summary>
    /// The grid is stored and the flag cleared before the shared export runs, because that method
    /// reads both fields rather than taking parameters.
    /// </summary>
    private async void ExportConfirmPaymentList(VGridView grid)
    {
      this._dataGrid = grid;
      this.IsConfirmPaymentInvoice = false;
      await this.ExportConfirmPaymentListAsync();
    }

    private async void ExportConfirmPaymentInvoiceList(VGridView grid)
    {
      this._dataGridInvoice = grid;
      this.IsConfirmPaymentInvoice = true;
      await this.ExportConfirmPaymentListAsync();
    }

    /// <summary>
    /// The culture is switched before the file name and cells are built, because ToShortDateString
    /// and the decimal-to-double conversion use the current culture. RestoreCulture runs after the
    /// download completes.
    /// </summary>
    private async Task ExportConfirmPaymentListAsync()
    {
      string fileName = string.Empty;
      if (this.IsConfirmPaymentInvoice)
      {
        this.SetCultureInvoice();
        fileName = string.Format("ConfirmPaymentInvoice_{0}_{1}_{2} {3}-{4}-{5}", this._paymentType == InvoicePaymentTypeEnum.Manual ? (object) "Manual" : (object) "Electronic", (object) this.Parameter.AccountingCompanyId, (object) DateTime.Now.ToShortDateString(), (object) DateTime.Now.Hour, (object) DateTime.Now.Minute, (object) DateTime.Now.Second);
      }
      else
      {
        this.SetCulture();
        fileName = string.Format("DiscountedConfirmPayment_{0}_{1} {2}-{3}-{4}", this._paymentType == InvoicePaymentTypeEnum.Manual ? (object) "Manual" : (object) "Electronic", (object) this.Parameter.AccountingCompanyId, (object) DateTime.Now.ToShortDateString(), (object) DateTime.Now.Hour, (object) DateTime.Now.Minute, (object) DateTime.Now.Second);
      }
      IWorkbookFormatProvider formatProvider = (IWorkbookFormatProvider) new XlsxFormatProvider();
      // The workbook is written into memory, then rewound to position zero so the download reads
      // the whole file from the start.
      Stream stream = (Stream) new MemoryStream();
      Workbook workbook = this.IsConfirmPaymentInvoice ? this.CreateWorkbook(this._dataGridInvoice) : this.CreateWorkbook(this._dataGrid);
      formatProvider.Export(workbook, stream);
      stream.Seek(0L, SeekOrigin.Begin);
      ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
      response.ByteStream = stream;
      // The identifier is the built name plus the provider's first supported extension.
      response.Identifier = fileName + formatProvider.SupportedExtensions.First<string>();
      this.AddIsBusy();
      string path = await this.VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest()
      {
        HideDownloadedDocumentOnUI = false
      });
      this.RemoveIsBusy();
      this.RestoreCulture();
      // An empty path ends quietly with no alert. Otherwise the exported file is opened with the
      // shell's default handler.
      if (string.IsNullOrEmpty(path))
        return;
      this.VMService.DialogService.AlertOnUI(MessageType.Success, (object) "Data exported successfully");
      Process.Start(path);
    }

    /// <summary>
    /// Only switches when the grid respects its localisation language and that culture's name
    /// differs, ignoring case, from the current one. Otherwise _cultureToRestore stays null and
    /// RestoreCulture does nothing.
    /// </summary>
    private void SetCulture()
    {
      if (!this._dataGrid.IsLocalizationLanguageRespected)
        return;
      CultureInfo specificCulture = this._dataGrid.Language.GetSpecificCulture();
      if (string.Equals(Thread.CurrentThread.CurrentCulture.Name, specificCulture.Name, StringComparison.OrdinalIgnoreCase))
        return;
      this._cultureToRestore = Thread.CurrentThread.CurrentCulture;
      Thread.CurrentThread.CurrentCulture = specificCulture;
    }

    /// <summary>
    /// Same rules as SetCulture but reading the invoice grid's language.
    /// </summary>
    private void SetCultureInvoice()
    {
      if (!this._dataGridInvoice.IsLocalizationLanguageRespected)
        return;
      CultureInfo specificCulture = this._dataGridInvoice.Language.GetSpecificCulture();
      if (string.Equals(Thread.CurrentThread.CurrentCulture.Name, specificCulture.Name, StringComparison.OrdinalIgnoreCase))
        return;
      this._cultureToRestore = Thread.CurrentThread.CurrentCulture;
      Thread.CurrentThread.CurrentCulture = specificCulture;
    }

    private void RestoreCulture()
    {
      if (this._cultureToRestore == null)
        return;
      Thread.CurrentThread.CurrentCulture = this._cultureToRestore;
      this._cultureToRestore = (CultureInfo) null;
    }

    /// <summary>
    /// Columns follow the grid's display order. For the supplier-level export the first of them is
    /// dropped; on an empty list Remove receives null and removes nothing. History is disabled so
    /// the many cell writes are not recorded for undo.
    /// </summary>
    private Workbook CreateWorkbook(RadGridView grid)
    {
      Workbook workbook1 = new Workbook();
      Worksheet worksheet = workbook1.Worksheets.Add();
      workbook1.History.IsEnabled = false;
      List<GridViewBoundColumnBase> list = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy<GridViewBoundColumnBase, int>((Func<GridViewBoundColumnBase, int>) (c => c.DisplayIndex)).ToList<GridViewBoundColumnBase>();
      if (!this.IsConfirmPaymentInvoice)
        list.Remove(list.FirstOrDefault<GridViewBoundColumnBase>());
      Worksheet worksheet1 = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, (IList<GridViewBoundColumnBase>) list);
      this.SetFormatForColumn(worksheet1, (IList<GridViewBoundColumnBase>) list);
      int startRowIndex = 0;
      // With headers shown, data starts one row lower: AddDataRows places item 0 at row
      // startRowIndex + 2, so row 3 with headers and row 2 without.
      if (grid.ShowColumnHeaders)
      {
        this.AddHeaderRow(workbook1, worksheet1, grid.GroupDescriptors.Count, (IList<GridViewBoundColumnBase>) list);
        startRowIndex = 1;
      }
      this.AddDataRows(workbook1, worksheet1, startRowIndex, 0, grid.Items, (IList<GridViewBoundColumnBase>) list);
      return workbook1;
    }

    /// <summary>
    /// Worksheet column i is styled from list entry i. Grid columns that are not visible are hidden
    /// in the sheet. Font size 8 pt becomes 8 / 0.75 ≈ 10.67 px.
    /// </summary>
    private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
    {
      FontFamily fontFamily = new FontFamily("Arial");
      ThemableFontFamily themableFontFamily1 = new ThemableFontFamily(fontFamily);
      for (int index = 0; index < columns.Count; ++index)
      {
        SelectionBase column1 = (SelectionBase) worksheet.Columns[index];
        ThemableFontFamily themableFontFamily2 = themableFontFamily1;
        column1.SetFontFamily(themableFontFamily2);
        worksheet.Columns[index].SetIsWrapped(true);
        worksheet.Columns[index].SetFontSize(PointToPixelConverter(8.0));
        worksheet.Columns[index].SetHidden(!columns[index].IsVisible);
        // Left and Right map directly; every other alignment, for example Center or Justify, is
        // centred.
        switch (columns[index].TextAlignment)
        {
          case TextAlignment.Left:
            worksheet.Columns[index].SetHorizontalAlignment(RadHorizontalAlignment.Left);
            continue;
          case TextAlignment.Right:
            worksheet.Columns[index].SetHorizontalAlignment(RadHorizontalAlignment.Right);
            continue;
          default:
            worksheet.Columns[index].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            continue;
        }
      }
    }

    /// <summary>
    /// Headers go on row 2, below the title merged across rows 0 and 1. The column offset is zero
    /// here, so header i lands in column i regardless of grouping.
    /// </summary>
    private void AddHeaderRow(
      Workbook workbook,
      Worksheet worksheet,
      int numberOfGroupDescriptors,
      IList<GridViewBoundColumnBase> columns)
    {
      numberOfGroupDescriptors = 0;
      int num = numberOfGroupDescriptors;
      // 60 pt converts to 60 / 0.75 = 80 px.
      worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60.0), true));
      CellStyle style = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
      CellStyle headerRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(style);
      for (int index = 0; index < columns.Count; ++index)
      {
        // A TextBlock header contributes its Text. Any other non-null header uses ToString. A null
        // header leaves the cell empty but still styled.
        if (columns[index].Header is System.Windows.Controls.TextBlock)
        {
          worksheet.Cells[2, num + index].SetValue((columns[index].Header as System.Windows.Controls.TextBlock).Text);
        }
        else
        {
          if (columns[index].Header != null)
            worksheet.Cells[2, num + index].SetValue(columns[index].Header.ToString());
        }
        worksheet.Cells[2, num + index].SetStyleName("GridHeaderRowStyle");
      }
    }

    private void AddDataRows(
      Workbook workbook,
      Worksheet worksheet,
      int startRowIndex,
      int startColumnIndex,
      IList items,
      IList<GridViewBoundColumnBase> columns)
    {
      // The title cell is merged from row 0 to row 1 across every exported column and holds the
      // tab type and company. The invoice export adds supplier and bank account on a second line
      // when an invoice list exists.
      CellStyle cellStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
      CellStyle dataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(cellStyle);
      worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
      worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
      worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16.0);
      if (this.IsConfirmPaymentInvoice)
      {
        if (this.InvoiceList != null)
          worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("DISCOUNTED CONFIRM PAYMENT INVOICE ({0}) -  {1} \n {2} ({3})", this._paymentType == InvoicePaymentTypeEnum.Manual ? (object) "Manual" : (object) "Electronic", (object) this.Parameter.AccountingCompanyId, (object) this.InvoiceList.Supplier, (object) this.InvoiceList.BankAccountNo));
        else
          worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("DISCOUNTED CONFIRM PAYMENT INVOICE ({0}) -  {1}", this._paymentType == InvoicePaymentTypeEnum.Manual ? (object) "Manual" : (object) "Electronic", (object) this.Parameter.AccountingCompanyId));
      }
      else
        worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("DISCOUNTED CONFIRM PAYMENT ({0}) -  {1}", this._paymentType == InvoicePaymentTypeEnum.Manual ? (object) "Manual" : (object) "Electronic", (object) this.Parameter.AccountingCompanyId));
      worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
      worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
      IFill fill = (IFill) new PatternFill(PatternType.None, Colors.White, Colors.Transparent);
      worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);
      // Loops three rows past the item count so the title rows and header row get heights too. Row
      // 2 gets 30 pt, which is 40 px, and the others get 20 pt, about 26.67 px; cells are only
      // written while index1 is below the item count.
      for (int index1 = 0; index1 < items.Count + 3; ++index1)
      {
        if (index1 == 2)
          worksheet.Rows[index1].SetHeight(new RowHeight(PointToPixelConverter(30.0), true));
        else
          worksheet.Rows[index1].SetHeight(new RowHeight(PointToPixelConverter(20.0), true));
        if (index1 >= items.Count)
          continue;
        for (int index2 = 0; index2 < columns.Count; ++index2)
        {
          object valueForItem = columns[index2].GetValueForItem(items[index1]);
          // Dates are written as short-date text in the current culture, not as spreadsheet dates.
          if (valueForItem != null && valueForItem is DateTime)
            valueForItem = (object) ((DateTime) valueForItem).Date.ToShortDateString();
          if (valueForItem != null && valueForItem is Decimal)
            valueForItem = (object) Decimal.Round((Decimal) valueForItem, 2);
          int row = startRowIndex + index1 + 2;
          int column = startColumnIndex + index2;
          if (valueForItem != null && valueForItem is Decimal)
          {
            double dataValueDouble = Math.Round(Convert.ToDouble(valueForItem.ToString()), 2);
            worksheet.Cells[row, column].SetFormat(new CellValueFormat("#,##0.00"));
            worksheet.Cells[row, column].SetValue(dataValueDouble);
          }
          else
            worksheet.Cells[row, column].SetValue(valueForItem != null ? valueForItem.ToString() : (string) null);
          worksheet.Cells[row, column].SetStyleName("GridDataRowStyle");
        }
      }
    }

    /// <summary>
    /// Divides by 0.75 because one point is 0.75 pixel at the conversion used here; for example 20
    /// pt gives about 26.67 px.
    /// </summary>
    private static double PointToPixelConverter(double point)
    {
      return point / 0.75;
    }

    /// <summary>
    /// Child view models are cleaned up before their fields are nulled. Nulling the command fields
    /// means a later getter call would create new commands.
    /// </summary>
    public override void Cleanup()
    {
      if (this._discountList != null)
      {
        this._discountList.Cleanup();
        this._discountList = (DiscountedInvoiceTypeList) null;
      }
      if (this._invoiceList != null)
      {
        this._invoiceList.Cleanup();
        this._invoiceList = (InvoiceDetailListViewModel) null;
      }
      if (this._additionalColumnsWrapper != null)
      {
        this._additionalColumnsWrapper.Cleanup();
        this._additionalColumnsWrapper = (SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>) null;
      }
      this._additionalColumnCheckUncheckedCommand = (RelayCommand<object>) null;
      this._confirmPaymentCommand = (RelayCommand) null;
      this._displayBankDetailCommand = (RelayCommand) null;
      this._exportCommand = (RelayCommand<VGridView>) null;
      this._exportInvoiceCommand = (RelayCommand<VGridView>) null;
      this._orderDetailCommand = (RelayCommand<AccountsPayableInvoiceWrapper>) null;
      this._rollbackCommand = (RelayCommand) null;
      this._contextMenu = (List<MenuItem>) null;
      this._refreshCommand = (RelayCommand) null;
      this._dataGrid = (VGridView) null;
      this._dataGridInvoice = (VGridView) null;
      this._cultureToRestore = (CultureInfo) null;
      base.Cleanup();
    }
  }
}
