/*
 * Backs a side detail panel for one payee-and-bank payment group awaiting finalisation, which can
 * also be shown as a dialogue. Refresh loads the group's invoices from the finance API into
 * InvoiceFinaliseDetails, copies the settlement, bank charge and exchange difference amounts, and
 * calls CalculateFunctionalAmount. That method fetches currency rates for the payment date,
 * converts each amount to the functional currency and has CalculateAmount build the summary rows.
 * Selection changes on the invoice list run RaiseCommandChanges, which re-evaluates the View and
 * Create Invoice Memo commands and totals the selected invoices. Exporting copies the bound grid
 * into an xlsx workbook under a title and header row. Line details, the rate lookup and document
 * download each release the base class's current cancellation token before creating a new one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPaymentConsolidated.ConfirmPaymentSubTabConsolidated;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AwaitingFinalisationConsolidated.AwaitingFinalisationSubTabConsolidated
{
	public class SideDetailNSViewModel : BaseDetailsViewModel<AccountsPayablePayeeAndBankNSWrapper>
	{
		#region Fields


		/// <summary>
		/// Set from IsAccountVisible whenever a column is checked or unchecked, and sent as
		/// IsFetchAccounts on the finalise request. The invoice query asks for account data only
		/// while the Account column is shown.
		/// </summary>
		private bool _isFetchAccounts;

		private bool _isAccountVisible;

		private bool _isEnteredByVisible;

		private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;

		private SpecialisedObservableCollection<Lookup> _lineDetailsList;

		private bool _isFinalisePaymentVisible;

		private bool _isFinalisePaymentDialogue;

		/// <summary>
		/// Company id used for the invoice query, memo creation and export names. The dialogue
		/// constructor fills it from its parameter; in post-fixture mode Refresh overwrites it from
		/// each entity. Refresh loads nothing and ShowInvoiceDetail does nothing while it is null.
		/// </summary>
		private string _coyId;

		private SpecialisedObservableCollection<AccountsPayableInvoiceWrapper> _invoiceFinaliseDetails;

		private SpecialisedObservableCollection<FinaliseAmountDetails> _amountDetails;

		private List<MenuItem> _contextMenu;

		private string _baseCur;
		private decimal? _settlementAmount;
		private decimal? _bankChargesAmount;
		private decimal? _fxAmount;
		private PayeeBankDetailResponse _finaliseDetail;

		private decimal? _paymentFuncAmount;
		private decimal? _bankFuncAmount;
		private decimal? _settledFuncAmount;
		private decimal? _bankChargesFuncAmount;
		private decimal? _fxFuncAmount;

		private string _exportInvoiceDetailsFileName;
		/// <summary>
		/// Comes from the dialogue constructor and appears in the export file name and sheet title.
		/// AddDataRows replaces a null value with "Manual" during export, so every later export in
		/// the same instance also shows "Manual".
		/// </summary>
		private string _paymentType;
		/// <summary>
		/// Holds the thread culture that SetCulture replaced, so RestoreCulture can put it back;
		/// null means there is nothing to restore.
		/// </summary>
		private CultureInfo _cultureToRestore;
		/// <summary>
		/// Company label for the export title: the company-and-name display for Entity-type
		/// companies, otherwise the accounting company display.
		/// </summary>
		private string _coyIdShortName;

		/// <summary>
		/// True when the company type matches the Entity key. It selects which security key grants
		/// memo creation, hides the VChat option, is passed into each invoice wrapper, and stops
		/// column toggles from reloading the invoices.
		/// </summary>
		private bool _isForEntity;
		/// <summary>
		/// Sum of FunctionalAmount over the currently selected invoices, kept up to date by
		/// RaiseCommandChanges.
		/// </summary>
		private decimal _totalFunctionalAmount;

		private bool _isCreateMemoActionVisible;

		/// <summary>
		/// Memo creation stays disabled while this is true, whatever the selection.
		/// </summary>
		private bool _isCoyInactive;

		private bool _isForPostFixture;

		private bool _showVChatOnView;

		private RelayCommand<object> _getLineDetailsCommand;
		private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
		private RelayCommand<AccountsPayableInvoiceWrapper> _orderDetailCommand;
		private RelayCommand _displayInvoiceDetailCommand;
		private RelayCommand<AccountsPayableInvoiceWrapper> _downloadInvoiceDocumentCommand;

		private RelayCommand _createInvoiceMemoCommand;

		private RelayCommand<VGridView> _exportCommand;

		/// <summary>
		/// Grid handed to ExportCommand. SetCulture and CreateWorkbook read it, so an export must
		/// begin through ExportFinalisePaymentInvoiceList, which stores it first.
		/// </summary>
		private VGridView _dataGrid = null;

		#endregion

		#region Properties

		/// <summary>
		/// Bound to the visibility of the Account column. It also decides whether the invoice query
		/// fetches account data.
		/// </summary>
		public bool IsAccountVisible
		{
			get
			{
				return this._isAccountVisible;
			}
			set
			{
				Set(() => IsAccountVisible, ref this._isAccountVisible, value);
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
				Set(() => IsEnteredByVisible, ref this._isEnteredByVisible, value);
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
				Set(() => AdditionalColumnsWrapper, ref this._additionalColumnsWrapper, value);
			}
		}

		/// <summary>
		/// Account lines for one voucher, filled by GetLineDetailsListAsync. The collection carries
		/// its own busy state while loading.
		/// </summary>
		public SpecialisedObservableCollection<Lookup> LineDetailsList
		{
			get
			{
				return this._lineDetailsList;
			}
			set
			{
				Set(() => LineDetailsList, ref this._lineDetailsList, value);
			}
		}

		public bool IsFinalisePaymentVisible
		{
			get
			{
				return this._isFinalisePaymentVisible;
			}
			set
			{
				Set(() => IsFinalisePaymentVisible, ref this._isFinalisePaymentVisible, value);
			}
		}

		public bool IsFinalisePaymentDialogue
		{
			get
			{
				return this._isFinalisePaymentDialogue;
			}
			set
			{
				Set(() => IsFinalisePaymentDialogue, ref this._isFinalisePaymentDialogue, value);
			}
		}

		/// <summary>
		/// Invoices awaiting finalisation for the current payee group. Each load replaces the whole
		/// collection and hooks its selection callback to RaiseCommandChanges.
		/// </summary>
		public SpecialisedObservableCollection<AccountsPayableInvoiceWrapper> InvoiceFinaliseDetails
		{
			get
			{
				return this._invoiceFinaliseDetails;
			}
			set
			{
				Set(() => InvoiceFinaliseDetails, ref this._invoiceFinaliseDetails, value);
			}
		}

		/// <summary>
		/// Five summary rows (payment, bank, settled, bank charges, FX), rebuilt as a new
		/// collection on each rate calculation.
		/// </summary>
		public SpecialisedObservableCollection<FinaliseAmountDetails> AmountDetails
		{
			get
			{
				return this._amountDetails;
			}
			set
			{
				Set(() => AmountDetails, ref this._amountDetails, value);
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
				Set(() => ContextMenu, ref this._contextMenu, value);
			}
		}

		public string BaseCur
		{
			get
			{
				return _baseCur;
			}
			set
			{
				Set(() => BaseCur, ref _baseCur, value);
			}
		}

		/// <summary>
		/// Settled amount in the bank currency; it is converted with the bank currency's rate.
		/// </summary>
		public decimal? SettlementAmount
		{
			get
			{
				return _settlementAmount;
			}
			set
			{
				Set(() => SettlementAmount, ref _settlementAmount, value);
			}
		}

		public decimal? BankChargesAmount
		{
			get
			{
				return _bankChargesAmount;
			}
			set
			{
				Set(() => BankChargesAmount, ref _bankChargesAmount, value);
			}
		}

		public decimal? FxAmount
		{
			get
			{
				return _fxAmount;
			}
			set
			{
				Set(() => FxAmount, ref _fxAmount, value);
			}
		}

		public PayeeBankDetailResponse FinaliseDetail
		{
			get
			{
				return _finaliseDetail;
			}
			set
			{
				Set(() => FinaliseDetail, ref _finaliseDetail, value);
			}
		}

		/// <summary>
		/// Functional-currency results of CalculateFunctionalAmount. Each is zero when the rate for
		/// its source currency is missing or not positive.
		/// </summary>
		public decimal? PaymentFuncAmount
		{
			get
			{
				return _paymentFuncAmount;
			}
			set
			{
				Set(() => PaymentFuncAmount, ref _paymentFuncAmount, value);
			}
		}

		public decimal? BankFuncAmount
		{
			get
			{
				return _bankFuncAmount;
			}
			set
			{
				Set(() => BankFuncAmount, ref _bankFuncAmount, value);
			}
		}

		public decimal? SettledFuncAmount
		{
			get
			{
				return _settledFuncAmount;
			}
			set
			{
				Set(() => SettledFuncAmount, ref _settledFuncAmount, value);
			}
		}

		public decimal? BankChargesFuncAmount
		{
			get
			{
				return _bankChargesFuncAmount;
			}
			set
			{
				Set(() => BankChargesFuncAmount, ref _bankChargesFuncAmount, value);
			}
		}

		public decimal? FXFuncAmount
		{
			get
			{
				return _fxFuncAmount;
			}
			set
			{
				Set(() => FXFuncAmount, ref _fxFuncAmount, value);
			}
		}

		public string ExportInvoiceDetailsFileName
		{
			get
			{
				return _exportInvoiceDetailsFileName;
			}
			set
			{
				Set(() => ExportInvoiceDetailsFileName, ref _exportInvoiceDetailsFileName, value);
			}
		}

		public decimal TotalFunctionalAmount
		{
			get
			{
				return _totalFunctionalAmount;
			}
			set
			{
				Set(() => TotalFunctionalAmount, ref _totalFunctionalAmount, value);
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
				Set(() => IsCreateMemoActionVisible, ref this._isCreateMemoActionVisible, value);
			}
		}

		public bool IsForPostFixture
		{
			get
			{
				return this._isForPostFixture;
			}
			set
			{
				Set(() => IsForPostFixture, ref this._isForPostFixture, value);
			}
		}

		public bool ShowVChatOnView
		{
			get
			{
				return this._showVChatOnView;
			}
			set
			{
				Set(() => ShowVChatOnView, ref this._showVChatOnView, value);
			}
		}

		#endregion

		#region Commands

		/// <summary>
		/// The command parameter must be the voucher number as a string; any other value is
		/// ignored.
		/// </summary>
		public RelayCommand<object> GetLineDetailsCommand
		{
			get
			{
				return _getLineDetailsCommand ?? (_getLineDetailsCommand = new RelayCommand<object>(GetLineDetailsList));
			}
		}

		/// <summary>
		/// Runs after an additional-column checkbox changes, with the toggled wrapper as its
		/// parameter.
		/// </summary>
		public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
		{
			get
			{
				return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber));
			}
		}
		public RelayCommand<AccountsPayableInvoiceWrapper> OrderDetailCommand
		{
			get
			{
				return _orderDetailCommand ?? (_orderDetailCommand = new RelayCommand<AccountsPayableInvoiceWrapper>(NavigateToOrder));
			}
		}

		/// <summary>
		/// Enabled only when exactly one invoice is selected; RaiseCommandChanges re-queries it on
		/// each selection change.
		/// </summary>
		public RelayCommand DisplayInvoiceDetailCommand
		{
			get
			{
				return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand =
					new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));
			}
		}

		public RelayCommand<AccountsPayableInvoiceWrapper> DownloadInvoiceDocumentCommand
		{
			get
			{
				return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand =
					new RelayCommand<AccountsPayableInvoiceWrapper>(DownloadInvoiceDocument));
			}
		}

		/// <summary>
		/// Enabled only for a single selection on an active company; see CanCreateInvoiceMemo.
		/// </summary>
		public RelayCommand CreateInvoiceMemoCommand
		{
			get
			{
				return _createInvoiceMemoCommand ?? (_createInvoiceMemoCommand = new RelayCommand(CreateInvoiceMemo, CanCreateInvoiceMemo));
			}
		}

		/// <summary>
		/// The parameter is the grid to export, whose bound columns and items become the workbook.
		/// </summary>
		public RelayCommand<VGridView> ExportCommand
		{
			get
			{
				return this._exportCommand ?? (this._exportCommand = new RelayCommand<VGridView>(this.ExportFinalisePaymentInvoiceList));
			}
		}


		#endregion

		#region Constructor

		/// <summary>
		/// Used for the embedded panel. No company id, payment type or permission is set here. The
		/// context menu gets a View entry only in post-fixture mode and stays empty otherwise.
		/// </summary>
		public SideDetailNSViewModel(INavigationContext navigationContext, bool isDetailVisible, bool isForPostFixture)
			: base(navigationContext)
		{
			IsForPostFixture = isForPostFixture;

			IsVisible = isDetailVisible;

			//Default
			this.ContextMenu = new List<MenuItem>();

			if (isForPostFixture)
			{
				ContextMenu.Add(new MenuItem() { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry" });
			}

			// Offers one unselected checkbox per additional-column enum value, so every optional
			// column starts hidden.
			AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>()
				.Select(x => new AccountsPayableListAdditionalColumnsWrapper() { IsSelected = false, AdditionalColumn = x }).ToList());


		}


		#endregion

		#region Constructor for Dialogue 

		/// <summary>
		/// Used when the panel belongs to a finalise screen or dialogue. A null parameter leaves
		/// the company id, currency and short name null, and Refresh then loads no invoices.
		/// </summary>
		public SideDetailNSViewModel(INavigationContext navigationContext, AccountingCompanyPreviewWrapperViewModel parameter, bool isDetailVisible, string paymentType, bool isFinalisePaymentVisible, bool isFinalisePaymentDialogue, bool isForPostFixture)
			: base(navigationContext)
		{
			IsForPostFixture = isForPostFixture;
			if (parameter != null)
			{
				this._coyId = parameter.AccountingCompanyId;
				// Company type decides permissions, VChat visibility and whether column toggles
				// reload the list; only an exact match with the Entity key counts.
				this._isForEntity = parameter.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Entity);
				this.BaseCur = parameter.FunctionalCurrency;
				this._coyIdShortName = (!string.IsNullOrWhiteSpace(parameter.AccountingCompanyType) && parameter.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Entity)) ?
					parameter.CoyAndCoyNameDisplay : parameter.AccountingCompanyDisplay;
				this._isCoyInactive = parameter.IsCoyInactive;
			}

			IsFinalisePaymentDialogue = isFinalisePaymentDialogue;
			// The finalise action is hidden whenever this instance is shown as a dialogue, even if
			// the caller asked for it.
			IsFinalisePaymentVisible = isFinalisePaymentVisible && !IsFinalisePaymentDialogue;
			IsVisible = isDetailVisible;
			this._paymentType = paymentType;


			//Permission
			IsCreateMemoActionVisible = ((this._isForEntity ? VMService.ModuleService.GetSecurityKey("AccountsPayable", "2B44DB08-629F-4126-BB8D-93FBF482497A").Permission : VMService.ModuleService.GetSecurityKey("AccountsPayable", "8E5BC692-BADB-4A14-B0CA-E5D502F0280F").Permission) && !IsFinalisePaymentDialogue);

			// Default export name: company id, payment type and the current short date in the
			// thread culture.
			this.ExportInvoiceDetailsFileName = string.Format(this._coyId + "_Finalise Payment " + paymentType + " Details_" + DateTime.Now.ToShortDateString(), new object[0]);


			//Default
			this.ContextMenu = new List<MenuItem>();
			// View is always offered here; Create Invoice Memo is added only when the memo
			// permission was granted above and this is not a dialogue.
			ContextMenu.Add(new MenuItem() { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry" });

			if (IsCreateMemoActionVisible)
			{
				ContextMenu.Add(new MenuItem { Label = "Create Invoice Memo", Command = CreateInvoiceMemoCommand, Icon = "PlusGeometry" });
			}

			AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>()
				.Select(x => new AccountsPayableListAdditionalColumnsWrapper() { IsSelected = false, AdditionalColumn = x }).ToList());

			// VChat is shown on the invoice view only for companies that are not Entity type.
			this.ShowVChatOnView = !this._isForEntity;
		}

		#endregion

		#region Constructor for Design
		/// <summary>
		/// Parameterless constructor for the designer. In design mode it fills four sample invoices
		/// and sample payee and bank values; the additional-column list is built in every mode.
		/// </summary>
		public SideDetailNSViewModel()
		{
			if (IsInDesignMode)
			{

				this.InvoiceFinaliseDetails = new SpecialisedObservableCollection<AccountsPayableInvoiceWrapper>
				{
					new AccountsPayableInvoiceWrapper(
						new AccountsPayableInvoice
						{
							InvoiceNumber = "INV0001",
							VoucherNumber = "VON0001",
							InvoiceDate = DateTime.Parse("2016/10/10"),
							Amount = 2365.44m,
							DueDate = DateTime.Parse("2016/11/22")
						},
						EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(),
						false),


					new AccountsPayableInvoiceWrapper(
						new AccountsPayableInvoice
						{
							InvoiceNumber = "INV0002",
							VoucherNumber = "VON0002",
							InvoiceDate = DateTime.Parse("2016/10/10"),
							Amount = 155.14m,
							DueDate = DateTime.Parse("2017/05/15")
						},
						EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(),
						false),

					new AccountsPayableInvoiceWrapper(
						new AccountsPayableInvoice
						{
							InvoiceNumber = "INV0003",
							VoucherNumber = "VON0003",
							InvoiceDate = DateTime.Parse("2016/06/23"),
							Amount = 256.0m,
							DueDate = DateTime.Parse("2017/05/10")
						},
						EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(),
						false),

					new AccountsPayableInvoiceWrapper(
						new AccountsPayableInvoice
						{
							InvoiceNumber = "INV0003",
							VoucherNumber = "VON0003",
							InvoiceDate = DateTime.Parse("2016/06/23"),
							Amount = 256.0m,
							DueDate = DateTime.Parse("2017/05/10")
						},
						EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(),
						false)


				};

				this.FinaliseDetail.PayeeName = "Sample Payee UK";
				this.FinaliseDetail.BankAccountName = "CITI BANK LONDON - GBP A/C";
				this.FinaliseDetail.BankAccountNo = "121100";
				this.FinaliseDetail.BankCurrency = "GBP";
				this.FinaliseDetail.PaymentCurrency = "GBP";
				this.FinaliseDetail.PaymentDate = new DateTime(2017, 05, 17);
			}

			AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>()
				.Select(x => new AccountsPayableListAdditionalColumnsWrapper() { IsSelected = false, AdditionalColumn = x }).ToList());
		}



		#endregion

		#region ASYNC METHODS


		/// <summary>
		/// Async void entry point for GetLineDetailsCommand. It needs a loaded Entity with a
		/// company id and a non-blank voucher number; otherwise the current line details stay as
		/// they are.
		/// </summary>
		private async void GetLineDetailsList(object voucher)
		{
			var voucherNumber = voucher as string;

			if (Entity != null)
			{
				if (!string.IsNullOrWhiteSpace(voucherNumber)
					&& !string.IsNullOrWhiteSpace(Entity.AccountingCompanyId))
				{

					await GetLineDetailsListAsync(Entity.AccountingCompanyId, voucherNumber);
				}
			}
		}



		/// <summary>
		/// The existing list is reused and emptied, or created on first use, so bindings keep the
		/// same collection. A cancelled fetch ends quietly and leaves the list empty.
		/// </summary>
		private async Task GetLineDetailsListAsync(string coyId, string voucherNumber)
		{
			if (LineDetailsList == null)
			{
				LineDetailsList = new SpecialisedObservableCollection<Lookup>();
			}
			else
			{
				// Emptied before the fetch so lines from the previous voucher never show while the
				// new voucher loads.
				LineDetailsList.Cleanup();
			}

			//Release the token from the previous call if any and create a new one for the current call.
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();

			List<Lookup> result = null;
			// The busy flag lives on the collection, so only the line-details area shows loading.
			// The finally block clears it on success, cancellation or error.
			LineDetailsList.AddIsBusy();

			try
			{
				if (!string.IsNullOrEmpty(coyId) && !string.IsNullOrEmpty(voucherNumber))
				{
					result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountInfoByVoucher(coyId, voucherNumber, token);

				}

				// A null or empty result leaves the list empty.
				if (result != null && result.Any())
				{
					LineDetailsList.AddRange(result);
				}
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				LineDetailsList.RemoveIsBusy();
			}
		}


		/// <summary>
		/// Recounts the checked columns after each toggle. Only Account and EnteredBy map to
		/// visibility flags; other columns change just the count.
		/// </summary>
		public async void SetSelectedColumnsNumber(object item)
		{
			AccountsPayableListAdditionalColumnsWrapper selectedItem = null;
			if (item != null)
			{
				selectedItem = item as AccountsPayableListAdditionalColumnsWrapper;
			}

			if (this.AdditionalColumnsWrapper != null && selectedItem != null)
			{
				this.AdditionalColumnsWrapper.SelectedItemCount = this.AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();

				if (selectedItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
				{
					this.IsAccountVisible = selectedItem.IsSelected;

				}
				else if (selectedItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
				{
					this.IsEnteredByVisible = selectedItem.IsSelected;
				}

				// Follows IsAccountVisible after any toggle, not only after an Account toggle, so
				// the next query always matches the column's state.
				this._isFetchAccounts = IsAccountVisible;

				// Only companies that are not Entity type reload. The list is cleared and nulled
				// first, so the grid shows nothing until Refresh returns rows fetched with the new
				// account flag.
				if (!this._isForEntity)
				{
					if (this.InvoiceFinaliseDetails != null)
					{
						this.InvoiceFinaliseDetails.Clear();
						this.InvoiceFinaliseDetails = null;
					}

					await Refresh(Entity, CreateCurrentCancelationToken());
				}
			}
		}


		/// <summary>
		/// Navigation needs both the order number and the company id on the invoice; without
		/// either, nothing happens.
		/// </summary>
		private void NavigateToOrder(AccountsPayableInvoiceWrapper selectedInvoiceDetails)
		{
			if (selectedInvoiceDetails != null
				&& selectedInvoiceDetails.Entity != null
				&& !String.IsNullOrEmpty(selectedInvoiceDetails.Entity.Order)
				&& !String.IsNullOrEmpty(selectedInvoiceDetails.Entity.AccountingCompanyID))
			{
				VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedInvoiceDetails.Entity.Order, selectedInvoiceDetails.Entity.AccountingCompanyID);
			}

		}

		/// <summary>
		/// Re-applies amounts from an updated payee wrapper and recomputes functional values. The
		/// conversion itself reads payment and bank amounts, currencies and date from this view
		/// model's Entity, not from the message.
		/// </summary>
		public void ChangeAmounts(AccountsPayablePayeeAndBankNSWrapper message)
		{
			if (message != null)
			{
				FinaliseDetail = message.Entity;
				SettlementAmount = message.SettlementAmountReadOnly;
				BankChargesAmount = message.BankCharges;
				FxAmount = message.ExchangeDifferenceAmount;
				CalculateFunctionalAmount();
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Invoice rows are cleared only when the current entity came from the finalise flow;
		/// otherwise they are kept. The collection itself is kept in both cases.
		/// </summary>
		protected override void Reset()
		{
			if (this.InvoiceFinaliseDetails != null)
			{
				if (Entity != null && Entity.IsCalledFromFinalise)
				{
					this.InvoiceFinaliseDetails.Clear();
				}
			}


		}

		/// <summary>
		/// Loads invoices only when the entity comes from the finalise flow and a company id is
		/// known. An entity or inner entity that is null clears both the invoices and the payee
		/// detail.
		/// </summary>
		protected override async Task Refresh(AccountsPayablePayeeAndBankNSWrapper entity, CancellationToken token)
		{
			// In post-fixture mode each entity carries its own company, so the id from
			// construction is replaced before the query.
			if (this.IsForPostFixture)
			{
				if (entity != null)
				{
					this._coyId = entity.CoyId;
				}
			}

			if (entity != null && entity.Entity != null && _coyId != null && entity.IsCalledFromFinalise)
			{
				FinaliseInvoiceRequest filterRequest = new FinaliseInvoiceRequest();
				filterRequest.AccountingCompanyId = _coyId;
				filterRequest.PayRunNumber = entity.PayRunNumber;
				filterRequest.InvoicePaidDate = entity.PaymentDate;
				filterRequest.CompanyId = entity.PayeeId;
				filterRequest.InvoiceCurrencyId = entity.PaymentCurrency;
				filterRequest.BankAccountNumber = entity.BankAccountNo;
				filterRequest.IsFetchAccounts = this._isFetchAccounts;

				// Pay run, payee and payment currency are required; bank account and payment date
				// are sent even when empty. If any required value is missing, the invoices and
				// detail are cleared.
				if (!string.IsNullOrEmpty(filterRequest.PayRunNumber) &&
					 !string.IsNullOrEmpty(filterRequest.CompanyId) &&
					 !string.IsNullOrEmpty(filterRequest.InvoiceCurrencyId))
				{
					List<AccountsPayableInvoice> list = null;

					try
					{
						AddIsBusy();
						list = await VMService.DataService.SSFinanceAPI.GetAccPayableInvoiceToFinalize(filterRequest, token);
						// A null or empty result leaves the previous InvoiceFinaliseDetails in
						// place, not cleared.
						if (list != null && list.Any())
						{
							this.InvoiceFinaliseDetails = new SpecialisedObservableCollection<AccountsPayableInvoiceWrapper>(list.Select(x => new AccountsPayableInvoiceWrapper(x, NavigationContext, this._isForEntity)).ToList());
							// Lets selection changes refresh command states and the
							// functional-amount total.
							this.InvoiceFinaliseDetails.OnSelectedItemsChanged = RaiseCommandChanges;
						}
					}
					catch (OperationCanceledException)
					{ }
					finally
					{
						RemoveIsBusy();
					}

					// Runs even after a cancelled fetch. FinaliseDetail comes from the refreshed
					// entity, while the three amounts come from the base Entity property.
					this.FinaliseDetail = entity.Entity;
					SettlementAmount = base.Entity.SettlementAmountReadOnly;
					BankChargesAmount = base.Entity.BankCharges;
					FxAmount = base.Entity.ExchangeDifferenceAmount;
                    CalculateFunctionalAmount();
				}

				else
				{
					InvoiceFinaliseDetails = null;
					FinaliseDetail = null;
				}
			}

			if (entity == null || (entity != null && entity.Entity == null))
			{
				InvoiceFinaliseDetails = null;
				FinaliseDetail = null;
			}

        }

		#region Calculate Amounts

		/// <summary>
		/// Async void, so callers do not wait for it. It requests rates for the functional, bank
		/// and payment currencies on the payment date, then converts each amount as amount ×
		/// functional rate ÷ source rate. Example: PaymentAmount 1000, functional rate 1, payment
		/// rate 1.25 gives PaymentFuncAmount 800.
		/// </summary>
		private async void CalculateFunctionalAmount()
		{
			if (Entity != null)
			{
				//Release the token from the previous call if any and create a new one for the current call.
				ReleaseCurrentCancelationToken();
				var token = CreateCurrentCancelationToken();

				AddIsBusy();
				List<CurrencyHistoryDetail> historyCollection = new List<CurrencyHistoryDetail>();
				try
				{
					historyCollection = await VMService.DataService.AccountsServiceCoreAPI.GetEffectiveCurrHistoryByDate(new List<string>() { BaseCur, Entity.BankCurrency, Entity.PaymentCurrency },
												Entity.PaymentDate, token);
				}
				catch (OperationCanceledException)
				{ }
				finally
				{
					RemoveIsBusy();
				}


				// A cancelled or empty rate fetch skips the conversion, so the previous functional
				// amounts and summary rows stay shown.
				if (historyCollection != null && historyCollection.Any())
				{
					// A currency missing from the result falls back to a default rate of 0. A zero
					// functional rate makes every converted amount 0; a zero source rate sets that
					// row's result to 0 through the guards below.
					decimal baseRate = decimal.Parse((historyCollection.Where(x => x.CurId == BaseCur)
						   .Select(x => x.CrhRate.Value).FirstOrDefault().ToString()), System.Globalization.NumberStyles.Float);
					decimal basePaymentRate = decimal.Parse((historyCollection.Where(x => x.CurId == Entity.PaymentCurrency)
							.Select(x => x.CrhRate.Value).FirstOrDefault().ToString()), System.Globalization.NumberStyles.Float);
					decimal baseBankRate = decimal.Parse((historyCollection.Where(x => x.CurId == Entity.BankCurrency)
							.Select(x => x.CrhRate.Value).FirstOrDefault().ToString()), System.Globalization.NumberStyles.Float);

					PaymentFuncAmount = basePaymentRate <= 0 ? 0 : ((Entity.PaymentAmount * baseRate) / basePaymentRate);
					BankFuncAmount = baseBankRate <= 0 ? 0 : ((Entity.BankAmount * baseRate) / baseBankRate);
					// Settled, bank charge and FX amounts are in the bank currency, so they use
					// the bank rate. A null amount gives a null result through lifted nullable
					// arithmetic, unless the rate guard returns 0 first.
					SettledFuncAmount = baseBankRate <= 0 ? 0 : ((SettlementAmount * baseRate) / baseBankRate);
					BankChargesFuncAmount = baseBankRate <= 0 ? 0 : ((BankChargesAmount * baseRate) / baseBankRate);
					FXFuncAmount = baseBankRate <= 0 ? 0 : ((FxAmount * baseRate) / baseBankRate);

					CalculateAmount();
				}
			}
		}

		/// <summary>
		/// Builds a new collection rather than updating the old one, so the bound view swaps rows
		/// at once. It reads FinaliseDetail, which both callers set before the rates are
		/// calculated.
		/// </summary>
		private void CalculateAmount()
		{
			this.AmountDetails = new SpecialisedObservableCollection<FinaliseAmountDetails>();

			this.AmountDetails.Add(new FinaliseAmountDetails()
			{
				Label = "Payment Amount",
				Amount = this.FinaliseDetail.PaymentAmount,
				Currency = this.FinaliseDetail.PaymentCurrency,
				FuncAmount = PaymentFuncAmount
			});

			this.AmountDetails.Add(new FinaliseAmountDetails()
			{
				Label = "Bank Amount",
				Amount = this.FinaliseDetail.BankAmount,
				Currency = this.FinaliseDetail.BankCurrency,
				FuncAmount = BankFuncAmount

			});



			// Settled, charges and FX rows are labelled with the bank currency, matching the rate
			// used for their conversion.
			this.AmountDetails.Add(new FinaliseAmountDetails()
			{
				Label = "Settled Amount",
				Amount = this.SettlementAmount,
				Currency = this.FinaliseDetail.BankCurrency,
				FuncAmount = SettledFuncAmount
			});
			this.AmountDetails.Add(new FinaliseAmountDetails()
			{
				Label = "Bank Charges",
				Amount = this.BankChargesAmount,
				Currency = this.FinaliseDetail.BankCurrency,
				FuncAmount = BankChargesFuncAmount
			});
			this.AmountDetails.Add(new FinaliseAmountDetails()
			{
				Label = "FX",
				Amount = this.FxAmount,
				Currency = this.FinaliseDetail.BankCurrency,
				FuncAmount = FXFuncAmount
			});


		}

		#endregion


		/// <summary>
		/// Command fields are checked for null because the commands are created lazily on first
		/// binding. An empty selection sums to 0; with no list or no SelectedItems the total is
		/// also 0.
		/// </summary>
		private void RaiseCommandChanges()
		{
			if (this._displayInvoiceDetailCommand != null)
				this._displayInvoiceDetailCommand.RaiseCanExecuteChanged();
			if (this._createInvoiceMemoCommand != null)
				this._createInvoiceMemoCommand.RaiseCanExecuteChanged();

			if (this.InvoiceFinaliseDetails != null && this.InvoiceFinaliseDetails.SelectedItems != null)
			{
				TotalFunctionalAmount = InvoiceFinaliseDetails.SelectedItems.Select(x => x.Entity.FunctionalAmount).Sum();
			}
			else
			{
				TotalFunctionalAmount = decimal.Zero;
			}

		}

		/// <summary>
		/// The FirstOrDefault check only confirms that the list has a row; the selection count
		/// guarantees exactly one selected invoice.
		/// </summary>
		private bool CanCreateInvoiceMemo()
		{
			return this.InvoiceFinaliseDetails != null
				&& this.InvoiceFinaliseDetails.SelectedItemCount == 1
				&& this.InvoiceFinaliseDetails.FirstOrDefault() != null
				&& this._isCoyInactive == false;
		}

		/// <summary>
		/// Repeats the selection checks because the command can be executed without a CanExecute
		/// query. The memo dialog gets the panel's company id with the selected invoice's voucher
		/// and header id.
		/// </summary>
		private void CreateInvoiceMemo()
		{
			if (this.InvoiceFinaliseDetails != null
				&& this.InvoiceFinaliseDetails.SelectedItemCount == 1
				&& this.InvoiceFinaliseDetails.FirstOrDefault() != null)
			{
				InvoiceHeader invoice = new InvoiceHeader();
				invoice.AccountingCompanyID = this._coyId;
				invoice.VoucherNumber = this.InvoiceFinaliseDetails.SelectedItems.FirstOrDefault().Entity.VoucherNumber;
				invoice.InvoiceHeaderId = this.InvoiceFinaliseDetails.SelectedItems.FirstOrDefault().Entity.InvoiceHeaderId;

				VMService.ModuleNavigationService.AccountsPayable.CreateInvoiceMemoDialog(NavigationContext, invoice);
			}

		}

		public bool CanShowInvoiceDetail()
		{
			return this.InvoiceFinaliseDetails != null && InvoiceFinaliseDetails.SelectedItemCount == 1;
		}

		/// <summary>
		/// Opens the first selected invoice using the invoice's own company id. The memo flag
		/// passed on mirrors this panel's permission, so the dialog offers memo creation under the
		/// same rule.
		/// </summary>
		public void ShowInvoiceDetail()
		{
			if (this.InvoiceFinaliseDetails != null && this.InvoiceFinaliseDetails.SelectedItems != null && this.InvoiceFinaliseDetails.SelectedItems.Any())
			{
				var selectedInv = this.InvoiceFinaliseDetails.SelectedItems.FirstOrDefault();
				if (this._coyId != null)
				{
					var invoiceType = GetApprovalInvoiceType(selectedInv);
					VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, selectedInv.Entity.AccountingCompanyID, selectedInv.Entity.VoucherNumber, selectedInv.Entity.InvoiceHeaderId, _isCreateMemoActionVisible, false, invoiceType, this.ShowVChatOnView);
				}

			}

		}

		/// <summary>
		/// Starts GetInvoiceDocument without awaiting it, so the command returns while the download
		/// is still running.
		/// </summary>
		private void DownloadInvoiceDocument(AccountsPayableInvoiceWrapper selectedDocument)
		{
			var methodResponse = GetInvoiceDocument(selectedDocument);
		}

		/// <summary>
		/// Maps the invoice source type: PostFixture gives Memo, Contract gives Purchasing, and any
		/// other source gives null.
		/// </summary>
		private static AwaitingApprovalInvoiceTypeEnum? GetApprovalInvoiceType(AccountsPayableInvoiceWrapper selectedInv)
		{
			AwaitingApprovalInvoiceTypeEnum? invoiceType = null;

			if (selectedInv.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.PostFixture))
			{
				invoiceType = AwaitingApprovalInvoiceTypeEnum.Memo;
			}
			else if (selectedInv.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.Contract))
			{
				invoiceType = AwaitingApprovalInvoiceTypeEnum.Purchasing;
			}

			return invoiceType;
		}

		/// <summary>
		/// Downloads the invoice's document through the document service and opens the returned
		/// local path with the shell. A blank path opens nothing, and cancellation is swallowed.
		/// </summary>
		private async Task GetInvoiceDocument(AccountsPayableInvoiceWrapper selectedDocument)
		{
			if (selectedDocument != null)
			{
				string path = string.Empty;

				ReleaseCurrentCancelationToken();
				var cancelToken = CreateCurrentCancelationToken();


				AddIsBusy();

				try
				{
					path = await this.VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest()
					{
						EttId = selectedDocument.Entity.EttId,
						CoyId = selectedDocument.AccountingCompanyID,
						InhVoucher = selectedDocument.VoucherNumber
					}, null, cancelToken);

					if (!string.IsNullOrWhiteSpace(path))
					{
						Process.Start(path);
					}
				}
				catch (OperationCanceledException)
				{ }

				RemoveIsBusy();

			}
		}

		/// <summary>
		/// The grid is stored before exporting because the async export and its helpers read it
		/// from the field.
		/// </summary>
		private async void ExportFinalisePaymentInvoiceList(VGridView grid)
		{

			//return the output datagrid to get the setting for export
			this._dataGrid = grid;


			await this.ExportFinalisePaymentInvoiceListAsync();
		}

		/// <summary>
		/// Order: switch to the grid's culture, name the file, write the workbook into memory,
		/// rewind, pass it to the download service, restore the culture, then alert and open. The
		/// culture stays switched until the awaited download finishes.
		/// </summary>
		private async Task ExportFinalisePaymentInvoiceListAsync()
		{
			string fileName = string.Empty;

			//To Set Culture
			this.SetCulture();

			// Time parts are not zero-padded, so 14:05:09 becomes "14-5-9" after the short date.
			fileName = string.Format("FinalisePaymentInvoice_{0}_{1}_{2} {3}-{4}-{5}", this._paymentType, this._coyId, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
			var formatProvider = new XlsxFormatProvider();
			Stream stream = new MemoryStream();
			var workbook = this.CreateWorkbook(this._dataGrid);
			formatProvider.Export(workbook, stream);
			// Rewinds so the download service reads the workbook from its first byte.
			stream.Seek(0, SeekOrigin.Begin);

			var response = new ShipSureDocumentDownloadResponse()
			{
				ByteStream = stream,
				Identifier = fileName + formatProvider.SupportedExtensions.First()
			};

			AddIsBusy();
			var path = await this.VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
			RemoveIsBusy();

			this.RestoreCulture();

			// An empty path means the download produced no file, so neither the alert nor the open
			// runs.
			if (!string.IsNullOrEmpty(path))
			{
				this.VMService.DialogService.AlertOnUI(MessageType.Info, "Data exported successfully");

				Process.Start(path);
			}
		}

		/// <summary>
		/// Switches the thread culture only when the grid respects its localisation language and
		/// that culture differs by name, compared case-insensitively. Otherwise nothing is saved
		/// and RestoreCulture does nothing.
		/// </summary>
		private void SetCulture()
		{
			if (this._dataGrid.IsLocalizationLanguageRespected)
			{
				CultureInfo culture = null;
				culture = this._dataGrid.Language.GetSpecificCulture();
				if (!System.Threading.Thread.CurrentThread.CurrentCulture.Name.Equals(culture.Name, StringComparison.OrdinalIgnoreCase))
				{
					this._cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;
					System.Threading.Thread.CurrentThread.CurrentCulture = culture;
				}
			}
		}

		/// <summary>
		/// Clears the saved culture after restoring it, so a second call cannot restore a stale
		/// value.
		/// </summary>
		private void RestoreCulture()
		{
			if (this._cultureToRestore != null)
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = this._cultureToRestore;
				this._cultureToRestore = null;
			}
		}


		/// <summary>
		/// Disabling history stops the workbook from recording undo steps for the bulk writes. Only
		/// bound columns are exported, ordered by display index, so sheet column positions follow
		/// what the user sees.
		/// </summary>
		private Workbook CreateWorkbook(RadGridView grid)
		{
			var book = new Workbook();
			var sheet = book.Worksheets.Add();

			book.History.IsEnabled = false;

			var columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
			sheet = SpreadsheetHelper.SetWidthOfColumns(sheet, grid.GroupDescriptors.Count, columns);

			// update cells format.
			this.SetFormatForColumn(sheet, columns);

			var startRowIndex = 0;

			// With headers, startRowIndex 1 places data at startRowIndex + i + 2, so the first
			// item lands on row 3, below the title rows 0–1 and header row 2. Without headers,
			// data starts on row 2.
			if (grid.ShowColumnHeaders)
			{
				this.AddHeaderRow(book, sheet, grid.GroupDescriptors.Count, columns);

				startRowIndex = 1;
			}

			this.AddDataRows(book, sheet, startRowIndex, 0, grid.Items, columns);

			return book;
		}

		/// <summary>
		/// Styles each sheet column by its position in the ordered list. Columns hidden in the grid
		/// are still written but hidden in the sheet.
		/// </summary>
		private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
		{
			//Fonst Size and Family
			ThemableFontFamily themableFontFamily = new ThemableFontFamily(new FontFamily("Arial"));
			for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
			{
				worksheet.Columns[columnIndex].SetFontFamily(themableFontFamily);
				worksheet.Columns[columnIndex].SetIsWrapped(true);

				// 8 points becomes 8 / 0.75 ≈ 10.67 pixels.
				worksheet.Columns[columnIndex].SetFontSize(PointToPixelConverter(8));
				worksheet.Columns[columnIndex].SetHidden(!columns[columnIndex].IsVisible);

				// Left and Right map directly; every other alignment, including Justify, becomes
				// Center.
				var dtxtAlign = columns[columnIndex].TextAlignment;
				if (dtxtAlign == TextAlignment.Left)
				{
					worksheet.Columns[columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Left);
				}
				else if (dtxtAlign == TextAlignment.Right)
				{
					worksheet.Columns[columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
				}
				else
				{
					worksheet.Columns[columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
				}
			}
		}

		/// <summary>
		/// Headers always go on row 2 under the merged title. The group descriptor count is reset
		/// to 0, so headers start at column 0, matching the data rows.
		/// </summary>
		private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors,
			IList<GridViewBoundColumnBase> columns)
		{
			const int headerRowIndex = 2;

			numberOfGroupDescriptors = 0;
			int startColumnIndex = numberOfGroupDescriptors;

			// Row 3 gets a 60-point height here, but AddDataRows later resets it to 20 points
			// whenever the grid has at least one item.
			worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
			var cellStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
			cellStyle = SpreadsheetHelper.SetGridHeaderRowStyle(cellStyle);

			for (int i = 0; i < columns.Count; i++)
			{
				// Text is taken from a TextBlock header, otherwise from the header's ToString. A
				// null header leaves the cell empty but still styled.
				if (columns[i].Header is System.Windows.Controls.TextBlock)
				{
					worksheet.Cells[headerRowIndex, startColumnIndex + i].SetValue(((System.Windows.Controls.TextBlock)columns[i].Header).Text);
				}
				else
				{
					if (columns[i].Header != null)
					{
						worksheet.Cells[headerRowIndex, startColumnIndex + i].SetValue(((object)columns[i].Header).ToString());
					}
				}

				worksheet.Cells[headerRowIndex, startColumnIndex + i].SetStyleName("GridHeaderRowStyle");
			}
		}

		/// <summary>
		/// Rows 0–1 across every column are merged into a bold 16-point title cell. Data rows are
		/// then written two rows below startRowIndex.
		/// </summary>
		private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items,
			IList<GridViewBoundColumnBase> columns)
		{
			var cellStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
			cellStyle = SpreadsheetHelper.SetGridDataRowStyle(cellStyle);
			worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
			worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
			worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);

			if (this.FinaliseDetail != null)
			{
				// A null payment type marks a manual export. Both fields are overwritten, so later
				// exports in this instance keep the "Manual" title and the vessel-based name.
				if (this._paymentType == null)
				{
					this._paymentType = "Manual";
					this._coyIdShortName = this._coyId + "-" + this.FinaliseDetail.VesselName;
				}
				worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("FINALISE PAYMENT INVOICE ({0}) -  {1} \n {2} ({3}) ",
					this._paymentType, this._coyIdShortName, this.FinaliseDetail.PayeeName, this.FinaliseDetail.BankAccountNo));
			}
			else
			{
				worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("FINALISE PAYMENT INVOICE ({0}) -  {1} ",
					this._paymentType, this._coyIdShortName));

			}

			worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
			worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);

			IFill fill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);
			worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);

			// Sets heights for rows 0 through items.Count + 2: row 2 (headers) gets 30 points and
			// every other row 20. With 4 items and headers, heights cover rows 0–6 and data fills
			// rows 3–6.
			for (int i = 0; i < items.Count + 3; i++)
			{
				if (i == 2)
				{
					worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(30), true));
				}
				else
				{
					worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
				}

				// Iterations past the last item only set row heights.
				if (i >= items.Count)
				{
					continue;
				}

				for (int j = 0; j < columns.Count; j++)
				{
					var value = columns[j].GetValueForItem(items[i]);

					// Dates become short-date text in the current thread culture, which may be the
					// grid's culture set by SetCulture.
					if (value != null && value is DateTime)
					{
						value = ((DateTime)value).Date.ToShortDateString();
					}

					// Decimals are rounded to 2 places and later written as numbers with a
					// thousands-separated two-decimal format. Every other value is written as
					// text.
					if (value != null && value is decimal)
					{
						value = decimal.Round((decimal)value, 2);
					}

					var rowIndex = startRowIndex + i + 2;
					var columnIndex = startColumnIndex + j;
					if (value != null && value is decimal)
					{
						double convertedVal = 0;
						convertedVal = Math.Round(Convert.ToDouble(value.ToString()), 2);
						worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat("#,##0.00"));
						worksheet.Cells[rowIndex, columnIndex].SetValue(convertedVal);
					}
					else
					{
						worksheet.Cells[rowIndex, columnIndex].SetValue(value != null ? value.ToString() : null);
					}

					worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
				}
			}
		}

		/// <summary>
		/// Converts points to pixels at 96 DPI: a point is 1/72 inch and a pixel 1/96 inch, so 8 pt
		/// ÷ 0.75 ≈ 10.67 px.
		/// </summary>
		private static double PointToPixelConverter(double point)
		{
			return point / 0.75;
		}

		#endregion

		#region clean up
		/// <summary>
		/// Nulls every command field, so a getter touched afterwards builds a new command. It also
		/// empties and drops each collection and clears the stored grid and culture before the base
		/// cleanup runs.
		/// </summary>
		public override void Cleanup()
		{
			_displayInvoiceDetailCommand = null;
			_downloadInvoiceDocumentCommand = null;
			_createInvoiceMemoCommand = null;
			if (this.InvoiceFinaliseDetails != null)
			{
				this.InvoiceFinaliseDetails.Cleanup();
				this.InvoiceFinaliseDetails = null;
			}

			if (this.ContextMenu != null)
			{
				this.ContextMenu.Clear();
				this.ContextMenu = null;
			}

			if (this.AmountDetails != null)
			{
				this.AmountDetails.Cleanup();
				this.AmountDetails = null;
			}

			if(_additionalColumnsWrapper != null)
			{
				_additionalColumnsWrapper.Cleanup();
				_additionalColumnsWrapper = null;
			}

			if (_lineDetailsList != null)
			{
				_lineDetailsList.Cleanup();
				_lineDetailsList = null;
			}

			this._getLineDetailsCommand = null;
			this._additionalColumnCheckUncheckedCommand = null;
			this._orderDetailCommand = null;
			this._exportCommand = null;
			this._dataGrid = null;
			this._cultureToRestore = null;

			base.Cleanup();
		}
		#endregion

	}
}
