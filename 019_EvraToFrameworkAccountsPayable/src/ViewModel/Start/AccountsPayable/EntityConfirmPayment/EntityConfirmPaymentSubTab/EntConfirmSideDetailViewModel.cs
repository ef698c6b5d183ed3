/*
 * Shows, in a side panel, the invoices that wait for payment confirmation for one payee and bank
 * account of an accounting company, along with counts, totals and actions on those invoices. The
 * base details view model passes the selected payee wrapper to Refresh, which calls GetInvoiceData
 * to fetch every matching invoice from the accounts service, wrap each one and recompute the
 * summary figures. Each selection change on the invoice collection runs RaiseCommandChanges, which
 * re-evaluates the view, memo and rollback commands and the total for the selected invoices. A
 * rollback runs only after the user answers Yes, then calls the owner's refresh callback with the
 * remembered supplier. Cleanup takes apart what the constructor and the data load built.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;

#nullable disable
namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.EntityConfirmPayment.EntityConfirmPaymentSubTab
{
  public class EntConfirmSideDetailViewModel : 
    BaseDetailsViewModel<AccountsPayablePayeeAndBankWrapper>
  {
    /// <summary>
    /// Copied unchanged into each invoice request as IsFetchAccounts.
    /// </summary>
    private bool _isFetchAccounts;
    private InvoicePaymentTypeEnum _invoicePaymentType;
    /// <summary>
    /// Accounting company id. While it is null, GetInvoiceData loads nothing and ShowInvoiceDetail
    /// opens nothing.
    /// </summary>
    private readonly string _coyId;
    /// <summary>
    /// Combined company id and name text, used only in the header of the exported sheet.
    /// </summary>
    private readonly string _coyIdAndName;
    /// <summary>
    /// When true, memo creation and rollback stay disabled whatever the selection is.
    /// </summary>
    private bool _isCoyInactive;
    /// <summary>
    /// Callback supplied by the owner, run after a successful rollback with the last supplier
    /// loaded. Cleanup sets it to null.
    /// </summary>
    private Action<AccountsPayablePayeeAndBankWrapper> _refreshItems;
    /// <summary>
    /// Last entity passed to GetInvoiceData, stored even when that call loads nothing, so a
    /// rollback refreshes the same payee.
    /// </summary>
    private AccountsPayablePayeeAndBankWrapper _seletedSupplier;
    private bool _isCreateMemoActionVisible;
    private bool _isRollbackGroupVisible;
    private string _exportInvoiceDetailsFileName;
    private SpecialisedObservableCollection<AccountsPayableInvoiceWrapper> _invoiceDetails;
    private int _noOfInvoice;
    private int _overDueDateCount;
    private int _yetToOverDueCount;
    private Decimal _totalAmount;
    /// <summary>
    /// Number of invoices due between today and the global overdue threshold, counting both ends.
    /// </summary>
    private int _invoicesThresholdCount;
    private string _baseCurId;
    private string _supplier;
    private string _bankAccountNo;
    private List<MenuItem> _contextMenuDetail;
    /// <summary>
    /// Sum of FunctionalAmount over the selected invoices only, recomputed on each selection
    /// change. TotalAmount, by contrast, covers every row.
    /// </summary>
    private Decimal _totalFunctionalAmount;
    private string _paymentCurId;
    private RelayCommand _displayInvoiceDetailCommand;
    private RelayCommand _rollBackInvoiceCommand;
    private RelayCommand<AccountsPayableInvoiceWrapper> _downloadInvoiceDocumentCommand;
    private RelayCommand _createInvoiceMemoCommand;
    private RelayCommand<VGridView> _exportCommand;

    public bool IsCreateMemoActionVisible
    {
      get => this._isCreateMemoActionVisible;
      set
      {
        this.Set<bool>((System.Linq.Expressions.Expression<Func<bool>>) (() => this.IsCreateMemoActionVisible), ref this._isCreateMemoActionVisible, value);
      }
    }

    public bool IsRollbackGroupVisible
    {
      get => this._isRollbackGroupVisible;
      set
      {
        this.Set<bool>((System.Linq.Expressions.Expression<Func<bool>>) (() => this.IsRollbackGroupVisible), ref this._isRollbackGroupVisible, value);
      }
    }

    public string ExportInvoiceDetailsFileName
    {
      get => this._exportInvoiceDetailsFileName;
      set
      {
        this.Set<string>((System.Linq.Expressions.Expression<Func<string>>) (() => this.ExportInvoiceDetailsFileName), ref this._exportInvoiceDetailsFileName, value);
      }
    }

    public SpecialisedObservableCollection<AccountsPayableInvoiceWrapper> InvoiceDetails
    {
      get => this._invoiceDetails;
      set
      {
        this.Set<SpecialisedObservableCollection<AccountsPayableInvoiceWrapper>>((System.Linq.Expressions.Expression<Func<SpecialisedObservableCollection<AccountsPayableInvoiceWrapper>>>) (() => this.InvoiceDetails), ref this._invoiceDetails, value);
      }
    }

    public int NoOfInvoice
    {
      get => this._noOfInvoice;
      set
      {
        this.Set<int>((System.Linq.Expressions.Expression<Func<int>>) (() => this.NoOfInvoice), ref this._noOfInvoice, value);
      }
    }

    public int OverDueDateCount
    {
      get => this._overDueDateCount;
      set
      {
        this.Set<int>((System.Linq.Expressions.Expression<Func<int>>) (() => this.OverDueDateCount), ref this._overDueDateCount, value);
      }
    }

    public int YetToOverDueCount
    {
      get => this._yetToOverDueCount;
      set
      {
        this.Set<int>((System.Linq.Expressions.Expression<Func<int>>) (() => this.YetToOverDueCount), ref this._yetToOverDueCount, value);
      }
    }

    public Decimal TotalAmount
    {
      get => this._totalAmount;
      set
      {
        this.Set<Decimal>((System.Linq.Expressions.Expression<Func<Decimal>>) (() => this.TotalAmount), ref this._totalAmount, value);
      }
    }

    public int InvoicesThresholdCount
    {
      get => this._invoicesThresholdCount;
      set
      {
        this.Set<int>((System.Linq.Expressions.Expression<Func<int>>) (() => this.InvoicesThresholdCount), ref this._invoicesThresholdCount, value);
      }
    }

    public string BaseCurId
    {
      get => this._baseCurId;
      set
      {
        this.Set<string>((System.Linq.Expressions.Expression<Func<string>>) (() => this.BaseCurId), ref this._baseCurId, value);
      }
    }

    public string Supplier
    {
      get => this._supplier;
      set
      {
        this.Set<string>((System.Linq.Expressions.Expression<Func<string>>) (() => this.Supplier), ref this._supplier, value);
      }
    }

    public string BankAccountNo
    {
      get => this._bankAccountNo;
      set
      {
        this.Set<string>((System.Linq.Expressions.Expression<Func<string>>) (() => this.BankAccountNo), ref this._bankAccountNo, value);
      }
    }

    public List<MenuItem> ContextMenuDetail
    {
      get => this._contextMenuDetail;
      set
      {
        this.Set<List<MenuItem>>((System.Linq.Expressions.Expression<Func<List<MenuItem>>>) (() => this.ContextMenuDetail), ref this._contextMenuDetail, value);
      }
    }

    public Decimal TotalFunctionalAmount
    {
      get => this._totalFunctionalAmount;
      set
      {
        this.Set<Decimal>((System.Linq.Expressions.Expression<Func<Decimal>>) (() => this.TotalFunctionalAmount), ref this._totalFunctionalAmount, value);
      }
    }

    public string PaymentCurId
    {
      get => this._paymentCurId;
      set
      {
        this.Set<string>((System.Linq.Expressions.Expression<Func<string>>) (() => this.PaymentCurId), ref this._paymentCurId, value);
      }
    }

    public RelayCommand DisplayInvoiceDetailCommand
    {
      get
      {
        // Commands are created on first access. RaiseCommandChanges notifies only the commands
        // that already exist.
        return this._displayInvoiceDetailCommand ?? (this._displayInvoiceDetailCommand = new RelayCommand(new Action(this.ShowInvoiceDetail), new Func<bool>(this.CanShowInvoiceDetail)));
      }
    }

    public RelayCommand RollBackInvoiceCommand
    {
      get
      {
        return this._rollBackInvoiceCommand ?? (this._rollBackInvoiceCommand = new RelayCommand(new Action(this.RollbackConfirmation), new Func<bool>(this.CanRollBackInvoice)));
      }
    }

    public RelayCommand<AccountsPayableInvoiceWrapper> DownloadInvoiceDocumentCommand
    {
      get
      {
        return this._downloadInvoiceDocumentCommand ?? (this._downloadInvoiceDocumentCommand = new RelayCommand<AccountsPayableInvoiceWrapper>(new Action<AccountsPayableInvoiceWrapper>(this.DownloadInvoiceDocument)));
      }
    }

    public RelayCommand CreateInvoiceMemoCommand
    {
      get
      {
        return this._createInvoiceMemoCommand ?? (this._createInvoiceMemoCommand = new RelayCommand(new Action(this.CreateInvoiceMemo), new Func<bool>(this.CanCreateInvoiceMemo)));
      }
    }

    public RelayCommand<VGridView> ExportCommand
    {
      get
      {
        return this._exportCommand ?? (this._exportCommand = new RelayCommand<VGridView>(new Action<VGridView>(this.Export)));
      }
    }

    /// <summary>
    /// This lighter constructor leaves the company id null, so GetInvoiceData and ShowInvoiceDetail
    /// do nothing on an instance built this way.
    /// </summary>
    public EntConfirmSideDetailViewModel(INavigationContext navigationContext, bool isDetailVisible)
      : base(navigationContext)
    {
      this.IsVisible = isDetailVisible;
    }

    public EntConfirmSideDetailViewModel(
      INavigationContext navigationContext,
      string coyId,
      string coyIdAndName,
      bool isFetchAccounts,
      InvoicePaymentTypeEnum invoicePaymentType,
      bool isDetailVisible,
      Action<AccountsPayablePayeeAndBankWrapper> refreshItems,
      bool isConfirmPaymentVisible,
      bool isRollbackGroupVisible,
      bool isCoyInactive)
      : base(navigationContext)
    {
      this._refreshItems = refreshItems;
      this._coyId = coyId;
      this._coyIdAndName = coyIdAndName;
      this._invoicePaymentType = invoicePaymentType;
      this.IsVisible = isDetailVisible;
      this._isFetchAccounts = isFetchAccounts;
      this._isCoyInactive = isCoyInactive;
      this.IsRollbackGroupVisible = isRollbackGroupVisible;
      // The context menu is built in a fixed order: View always, then Create Invoice Memo if
      // permitted, then Roll Back if the rollback group is visible.
      this.ContextMenuDetail = new List<MenuItem>();
      this.ContextMenuDetail.Add(new MenuItem()
      {
        Label = "View",
        Command = this.DisplayInvoiceDetailCommand,
        Icon = (object) "ViewGeometry"
      });
      // The module security key grants permission both for the memo menu item and for the
      // visibility flag bound to the memo action.
      if (this.VMService.ModuleService.GetSecurityKey("AccountsPayable", "2B44DB08-629F-4126-BB8D-93FBF482497A").Permission)
      {
        this.IsCreateMemoActionVisible = true;
        this.ContextMenuDetail.Add(new MenuItem()
        {
          Label = "Create Invoice Memo",
          Command = this.CreateInvoiceMemoCommand,
          Icon = (object) "PlusGeometry"
        });
      }
      // Returning early here only skips the Roll Back menu item, since all the other setup is
      // already done.
      if (!this.IsRollbackGroupVisible)
        return;
      this.ContextMenuDetail.Add(new MenuItem()
      {
        Label = "Roll Back",
        Command = this.RollBackInvoiceCommand,
        Icon = (object) "RollbackGeometry"
      });
    }

    /// <summary>
    /// Clears the rows in place, so the same collection and its selection handler are kept. Rows
    /// stay put when the entity comes from the finalise flow, or when there is no entity or
    /// collection.
    /// </summary>
    protected override void Reset()
    {
      if (this.InvoiceDetails == null)
        return;
      AccountsPayablePayeeAndBankWrapper payeeAndBankWrapper = this.Entity;
      if (payeeAndBankWrapper == null)
        return;
      if (payeeAndBankWrapper.IsCalledFromFinalise)
        return;
      this.InvoiceDetails.Clear();
    }

    protected override async Task Refresh(
      AccountsPayablePayeeAndBankWrapper entity,
      CancellationToken token)
    {
      // The token is passed straight through, so cancelling the refresh ends the paged fetch.
      await this.GetInvoiceData(entity, token);
    }

    /// <summary>
    /// Builds a filter from the company, the payment type and the payee's payment date, currency,
    /// payee, bank account and the two extra ids. It fetches the invoices through the paging
    /// helper, replaces InvoiceDetails with wrapped rows, then sets the counts, total and labels.
    /// Public so that callers other than Refresh can reload the panel.
    /// </summary>
    public async Task GetInvoiceData(
      AccountsPayablePayeeAndBankWrapper entity,
      CancellationToken token)
    {
      this._seletedSupplier = entity;
      // Entity calls from the finalise flow are skipped, matching Reset, so the rows already shown
      // are left as they are.
      if (entity?.Entity != null && this._coyId != null && !entity.IsCalledFromFinalise)
      {
        AccountsPayableInvoiceToConfirmRequest filterRequest = new AccountsPayableInvoiceToConfirmRequest();
        filterRequest.AccoutingCompanyId = this._coyId;
        filterRequest.IsFetchAccounts = this._isFetchAccounts;
        filterRequest.DateStateChange = entity.Entity.SelectedForPaymentDate;
        filterRequest.InvoiceCurrencyId = entity.Entity.PaymentCurrency;
        filterRequest.PayeeId = entity.Entity.PayeeId;
        filterRequest.PaymentAccountCode = entity.Entity.BankAccountNo;
        filterRequest.InvoicePaymentType = this._invoicePaymentType;
        filterRequest.AstId = entity.AstId;
        filterRequest.InhKidNumber = entity.InhKidNumber;
        List<AccountsPayableInvoice> interactionsList = new List<AccountsPayableInvoice>();
        this.AddIsBusy();
        try
        {
          // The shared paging helper receives 800 and a delegate that wraps each page request
          // together with the same filter and token for the entity-level endpoint.
          interactionsList = await SharedFunctions.GetTotalItemsByPagedServiceAsync<AccountsPayableInvoice>(800, (Func<PagedRequest, Task<PagedResponse<List<AccountsPayableInvoice>>>>) (pageRequest => this.VMService.DataService.AccountsServiceCoreAPI.EntGetAPInvToConfirm(new CorePagedRequest<AccountsPayableInvoiceToConfirmRequest>(pageRequest, filterRequest), token)));
        }
        catch (OperationCanceledException)
        {
        }
        finally
        {
          // The busy counter is released in finally, so it stays balanced on cancellation and on
          // any other exception.
          this.RemoveIsBusy();
        }
        // After a cancelled load the list is still the empty one created above, so the panel shows
        // zero invoices. Only a null result from the helper keeps the previous collection.
        if (interactionsList != null)
        {
          List<AccountsPayableInvoiceWrapper> list = ((IEnumerable<AccountsPayableInvoice>) interactionsList).Select<AccountsPayableInvoice, AccountsPayableInvoiceWrapper>((Func<AccountsPayableInvoice, AccountsPayableInvoiceWrapper>) (x => new AccountsPayableInvoiceWrapper(x, this.NavigationContext, true))).ToList<AccountsPayableInvoiceWrapper>();
          this.InvoiceDetails = new SpecialisedObservableCollection<AccountsPayableInvoiceWrapper>((IEnumerable<AccountsPayableInvoiceWrapper>) list);
          // Each load creates a new collection, so the selection handler is attached to it here,
          // and the selected total starts from that collection's selection.
          this.InvoiceDetails.OnSelectedItemsChanged += new Action(this.RaiseCommandChanges);
        }
        if (this.InvoiceDetails != null)
        {
          this.NoOfInvoice = this.InvoiceDetails.Count<AccountsPayableInvoiceWrapper>();
          // Overdue means due strictly before today's date. An invoice due today falls in neither
          // this count nor the next, and invoices with no due date fall in neither.
          this.OverDueDateCount = this.InvoiceDetails.Where<AccountsPayableInvoiceWrapper>((Func<AccountsPayableInvoiceWrapper, bool>) (x =>
          {
            DateTime? dueDate = x.Entity.DueDate;
            DateTime today = DateTime.Now.Date;
            return dueDate.HasValue && dueDate.GetValueOrDefault() < today;
          })).Count<AccountsPayableInvoiceWrapper>();
          // Not yet due means due strictly after today. NoOfInvoice can therefore exceed the sum
          // of the two counts.
          this.YetToOverDueCount = this.InvoiceDetails.Where<AccountsPayableInvoiceWrapper>((Func<AccountsPayableInvoiceWrapper, bool>) (x =>
          {
            DateTime? dueDate = x.Entity.DueDate;
            DateTime today = DateTime.Now.Date;
            return dueDate.HasValue && dueDate.GetValueOrDefault() > today;
          })).Count<AccountsPayableInvoiceWrapper>();
          // Counts invoices whose due date is 0 to the threshold number of days away. With a
          // threshold of 5: due today gives 0 (counted), due in 3 days is counted, due in 6 days
          // or due yesterday (-1) is not.
          this.InvoicesThresholdCount = this.InvoiceDetails.Where<AccountsPayableInvoiceWrapper>((Func<AccountsPayableInvoiceWrapper, bool>) (x =>
          {
            DateTime? dueDate = x.Entity.DueDate;
            if (!dueDate.HasValue)
              return false;
            // Both sides are truncated to dates, so the time of day does not shift the day
            // difference.
            int days = dueDate.Value.Date.Subtract(DateTime.Now.Date).Days;
            return days <= this.VMService.ModuleService.GlobalSettings.AccountPayableOverdueThreshold && days >= 0;
          })).Count<AccountsPayableInvoiceWrapper>();
          this.TotalAmount = this.InvoiceDetails.Select<AccountsPayableInvoiceWrapper, Decimal>((Func<AccountsPayableInvoiceWrapper, Decimal>) (x => x.Entity.Amount)).Sum();
        }
        // The labels are set even after a cancelled or empty load, because they come from the
        // entity and not from the fetched rows.
        this.PaymentCurId = entity.Entity.PaymentCurrency;
        this.Supplier = entity.Entity.PayeeName;
        this.BankAccountNo = entity.Entity.BankAccountNo;
      }
    }

    /// <summary>
    /// Enabled only for exactly one selected invoice in a non-empty list, and only when the company
    /// is active.
    /// </summary>
    private bool CanCreateInvoiceMemo()
    {
      return this.InvoiceDetails != null && this.InvoiceDetails.SelectedItemCount == 1 && this.InvoiceDetails.FirstOrDefault<AccountsPayableInvoiceWrapper>() != null && !this._isCoyInactive;
    }

    private void CreateInvoiceMemo()
    {
      // Checked again here because a command can be executed without first querying CanExecute.
      if (this.InvoiceDetails == null || this.InvoiceDetails.SelectedItemCount != 1 || !this.InvoiceDetails.SelectedItems.Any<AccountsPayableInvoiceWrapper>())
        return;
      InvoiceHeader invoiceHeader = new InvoiceHeader()
      {
        AccountingCompanyID = this._coyId,
        VoucherNumber = this.InvoiceDetails.SelectedItems.FirstOrDefault<AccountsPayableInvoiceWrapper>().Entity.VoucherNumber,
        InvoiceHeaderId = this.InvoiceDetails.SelectedItems.FirstOrDefault<AccountsPayableInvoiceWrapper>().Entity.InvoiceHeaderId
      };
      // The dialog receives a header holding only the company id, voucher number and invoice
      // header id.
      this.VMService.ModuleNavigationService.AccountsPayable.CreateInvoiceMemoDialog(this.NavigationContext, (object) invoiceHeader);
    }

    /// <summary>
    /// Allows exactly one selection, so the first selected item below is the only one.
    /// </summary>
    public bool CanShowInvoiceDetail()
    {
      return this.InvoiceDetails != null && this.InvoiceDetails.SelectedItemCount == 1;
    }

    public void ShowInvoiceDetail()
    {
      if (this.InvoiceDetails == null || this.InvoiceDetails.SelectedItems == null || !this.InvoiceDetails.SelectedItems.Any<AccountsPayableInvoiceWrapper>())
        return;
      AccountsPayableInvoiceWrapper payableInvoiceWrapper = this.InvoiceDetails.SelectedItems.FirstOrDefault<AccountsPayableInvoiceWrapper>();
      if (this._coyId == null)
        return;
      // Opens the entity invoice dialog keyed by company, voucher and header id, with the
      // ShowVchat flag set to true.
      this.VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(this.NavigationContext, (object) new Dictionary<string, object>()
      {
        {
          "AccountingCompanyId",
          (object) this._coyId
        },
        {
          "VoucherNo",
          (object) payableInvoiceWrapper.Entity.VoucherNumber
        },
        {
          "InvoiceHeaderId",
          (object) payableInvoiceWrapper.Entity.InvoiceHeaderId
        },
        {
          "ShowVchat",
          (object) true
        }
      });
    }

    private bool CanRollBackInvoice()
    {
      // Unlike the memo and view commands, rollback accepts any number of selected invoices.
      return this.InvoiceDetails != null && this.InvoiceDetails.SelectedItems != null && this.InvoiceDetails.SelectedItems.Any<AccountsPayableInvoiceWrapper>() && !this._isCoyInactive;
    }

    public void RollbackConfirmation()
    {
      this.VMService.DialogService.Confirm(new DialogParameters()
      {
        CancelButtonContent = (object) "No",
        OkButtonContent = (object) "Yes",
        Content = (object) Messages.RollbackConfirmMessage,
        Closed = (Action<bool?>) (result =>
        {
          bool? nullable = result;
          // Only an explicit Yes (true) continues. No (false) and a dismissed dialog (null) both
          // do nothing.
          if (!nullable.GetValueOrDefault() || !nullable.HasValue)
            return;
          this.RollBackInvoice();
        })
      });
    }

    /// <summary>
    /// Sends the voucher numbers of all selected invoices in one request, together with the final
    /// invoice status set below. The owner's callback runs only when the service reports success.
    /// </summary>
    private async void RollBackInvoice()
    {
      bool result = false;
      RollbackInvoicesRequest rollbackInvoices = new RollbackInvoicesRequest()
      {
        AccountingCompanyId = this._coyId,
        VoucherNumbers = ((IEnumerable<AccountsPayableInvoiceWrapper>) this.InvoiceDetails.SelectedItems).Select<AccountsPayableInvoiceWrapper, string>((Func<AccountsPayableInvoiceWrapper, string>) (x => x.VoucherNumber)).ToList<string>(),
        FinalInvoiceStatus = InvoiceStatus.PendingApprovalShipSure
      };
      // Swaps in a fresh cancellation token for this call, shared with the document download path
      // through the base class.
      this.ReleaseCurrentCancelationToken();
      CancellationToken token = this.CreateCurrentCancelationToken();
      this.AddIsBusy();
      try
      {
        result = await this.VMService.DataService.AccountsServiceCoreAPI.RollBackAPInvEnt(rollbackInvoices, token);
      }
      catch (OperationCanceledException)
      {
      }
      finally
      {
        this.RemoveIsBusy();
      }
      // A false result, whether from the service or from cancellation, shows no message and
      // triggers no refresh.
      if (result)
      {
        this.VMService.DialogService.AlertOnUI(MessageType.AlertOKOnly, (object) Messages.InvoiceRollbackMessage);
        // Hands the supplier remembered from the last load back to the owner, which is expected to
        // reload the affected lists.
        this._refreshItems(this._seletedSupplier);
      }
    }

    /// <summary>
    /// Runs on each selection change: it re-queries the CanExecute state of the three
    /// selection-based commands and recomputes the selected functional total, which falls back to
    /// zero when there is no collection or selection.
    /// </summary>
    private void RaiseCommandChanges()
    {
      RelayCommand displayInvoiceDetailCommand = this._displayInvoiceDetailCommand;
      if (displayInvoiceDetailCommand != null)
        displayInvoiceDetailCommand.RaiseCanExecuteChanged();
      RelayCommand rollBackInvoiceCommand = this._rollBackInvoiceCommand;
      if (rollBackInvoiceCommand != null)
        rollBackInvoiceCommand.RaiseCanExecuteChanged();
      RelayCommand invoiceMemoCommand = this._createInvoiceMemoCommand;
      if (invoiceMemoCommand != null)
        invoiceMemoCommand.RaiseCanExecuteChanged();
      if (this.InvoiceDetails != null && this.InvoiceDetails.SelectedItems != null)
        this.TotalFunctionalAmount = this.InvoiceDetails.SelectedItems.Select<AccountsPayableInvoiceWrapper, Decimal>((Func<AccountsPayableInvoiceWrapper, Decimal>) (x => x.Entity.FunctionalAmount)).Sum();
      else
        this.TotalFunctionalAmount = Decimal.Zero;
    }

    private void DownloadInvoiceDocument(AccountsPayableInvoiceWrapper selectedDocument)
    {
      // The task is not awaited, so the command returns at once while busy state and errors stay
      // inside GetInvoiceDocument.
      Task task = this.GetInvoiceDocument(selectedDocument);
    }

    private async Task GetInvoiceDocument(AccountsPayableInvoiceWrapper selectedDocument)
    {
      // Does nothing for a null wrapper or a wrapper without an invoice entity.
      if ((selectedDocument != null ? selectedDocument.Entity : (AccountsPayableInvoice) null) != null)
      {
        string path = string.Empty;
        this.ReleaseCurrentCancelationToken();
        CancellationToken cancelToken = this.CreateCurrentCancelationToken();
        this.AddIsBusy();
        try
        {
          // The document service returns a local file path. A blank path means nothing is opened,
          // and a non-blank one is opened with the shell's default application.
          path = await this.VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest()
          {
            EttId = selectedDocument.Entity.EttId,
            CoyId = selectedDocument.AccountingCompanyID,
            InhVoucher = selectedDocument.Entity.VoucherNumber
          }, (CustomQueueRequest) null, cancelToken);
          if (!string.IsNullOrWhiteSpace(path))
            Process.Start(path);
        }
        catch (OperationCanceledException)
        {
        }
        finally
        {
          this.RemoveIsBusy();
        }
      }
    }

    private void Export(VGridView gridView)
    {
      // Export is refused while the collection is busy loading, and also when no collection exists
      // yet. Both cases show the same warning.
      if (this.InvoiceDetails != null && !this.InvoiceDetails.IsBusy)
      {
        Task task = this.ExportAsync(gridView);
      }
      else
        this.VMService.DialogService.AlertOnUI(MessageType.Warning, (object) "Please wait for all data to be loaded for Export.");
    }

    private async Task ExportAsync(VGridView dataGrid)
    {
      // Example: a Manual export for company C1 at 09:05:07 gives
      // "ConfirmPaymentInvoice_Manual_C1_<short date> 9-5-7". The time parts are not zero padded.
      string fileName = string.Format("ConfirmPaymentInvoice_{0}_{1}_{2} {3}-{4}-{5}", (object) (this._invoicePaymentType == InvoicePaymentTypeEnum.Manual ? "Manual" : "Electronic"), (object) this._coyId, (object) DateTime.Now.ToShortDateString(), (object) DateTime.Now.Hour, (object) DateTime.Now.Minute, (object) DateTime.Now.Second);
      // Two-line header: the title with the payment type and company on the first line, then the
      // supplier and bank account on the second.
      string gridHeader = string.Format("{0} ({1}) - {2}\n{3} ({4})", (object) "CONFIRM PAYMENT INVOICE", (object) (this._invoicePaymentType == InvoicePaymentTypeEnum.Manual ? "Manual" : "Electronic"), (object) this._coyIdAndName, (object) this.Supplier, (object) this.BankAccountNo);
      IWorkbookFormatProvider formatProvider = (IWorkbookFormatProvider) new XlsxFormatProvider();
      Stream stream = (Stream) new MemoryStream();
      // The workbook is built from the grid as it currently stands, so the export reflects the
      // grid's present rows and columns.
      Workbook workbook = ExportGridHelper.CreateWorkbook((RadGridView) dataGrid, gridHeader, false, false);
      formatProvider.Export(workbook, stream);
      // The stream is rewound after writing, so the download step reads the workbook from its
      // first byte.
      stream.Seek(0L, SeekOrigin.Begin);
      this.AddIsBusy();
      // The file extension comes from the XLSX provider's first supported extension and is
      // appended to the name built above.
      string path = await this.VMService.DataService.DocumentService.ProcessDocumentDownload(new ShipSureDocumentDownloadResponse()
      {
        ByteStream = stream,
        Identifier = fileName + formatProvider.SupportedExtensions.First<string>()
      }, new ProgressIndicator(), new CustomQueueRequest()
      {
        HideDownloadedDocumentOnUI = false
      });
      this.RemoveIsBusy();
      // The success alert and the opening of the file happen only when the download step returns a
      // path.
      if (!string.IsNullOrWhiteSpace(path))
      {
        this.VMService.DialogService.AlertOnUI(MessageType.AlertOKOnly, (object) "Data exported successfully.");
        Process.Start(path);
      }
    }

    /// <summary>
    /// Releases the invoice collection, the lazily created commands, the owner callback, the
    /// remembered supplier wrapper and each context menu item before the base cleanup runs.
    /// </summary>
    public override void Cleanup()
    {
      SpecialisedObservableCollection<AccountsPayableInvoiceWrapper> specialisedObservableCollection = this._invoiceDetails;
      if (specialisedObservableCollection != null)
      {
        specialisedObservableCollection.Cleanup();
        this._invoiceDetails = (SpecialisedObservableCollection<AccountsPayableInvoiceWrapper>) null;
      }
      this._displayInvoiceDetailCommand = (RelayCommand) null;
      this._downloadInvoiceDocumentCommand = (RelayCommand<AccountsPayableInvoiceWrapper>) null;
      this._rollBackInvoiceCommand = (RelayCommand) null;
      this._createInvoiceMemoCommand = (RelayCommand) null;
      this._refreshItems = (Action<AccountsPayablePayeeAndBankWrapper>) null;
      // The supplier wrapper is cleaned up here as well, so it should not be used by its source
      // after this view model is disposed.
      if (this._seletedSupplier != null)
      {
        ((BaseViewModel) this._seletedSupplier).Cleanup();
        this._seletedSupplier = (AccountsPayablePayeeAndBankWrapper) null;
      }
      if (this._contextMenuDetail != null)
      {
        this._contextMenuDetail.ForEach((Action<MenuItem>) (item => ((BaseViewModel) item).Cleanup()));
        this._contextMenuDetail.Clear();
        this._contextMenuDetail = (List<MenuItem>) null;
      }
      base.Cleanup();
    }
  }
}
