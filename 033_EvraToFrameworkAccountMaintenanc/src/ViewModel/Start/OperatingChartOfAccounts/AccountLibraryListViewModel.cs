/*
 * Drives the accounts library screen. RefreshAsync loads the table attribute definitions for
 * "AccountMaster" and then builds the account collection, the request list and the mapping-chart
 * side panel, followed by the context menu, which checks the first and third. The collection calls
 * back into OnItemSelectionChanged and RefreshSidePanel, so each selection change re-evaluates the
 * commands and points the side panel at the selected account. Search, Clear and the AccountCode
 * property all work through the collection's SearchRequest. An "AccRequestAddedToken" message
 * carries a saved account code that becomes the search filter before the list reloads, and Cleanup
 * unregisters that handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using AccountMasterRequest = EvraTo.Contracts.Custom.Accounts.AccountMasterRequest;
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
	public class AccountLibraryListViewModel : BaseNavigationViewModel
	{
		/// <summary>
		/// The message handler is registered first and stays registered until Cleanup. In design
		/// mode the constructor builds a collection with an empty attribute list, a filled-in
		/// search request and one sample row, so the designer has data to show.
		/// </summary>
		public AccountLibraryListViewModel() : base("Accounts Library", "Accounts Library", new ResourceIcon("AccountLibraryGeometry"))
		{
			Messenger.Default.Register<string>(this, "AccRequestAddedToken", new Action<string>(this.OnAccountAdded));
			if (base.IsInDesignMode)
			{
				List<TableAttribute> list = new List<TableAttribute>();
				this.AccountList = new AccountsCollectionViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), new Action(this.OnItemSelectionChanged), new Action(this.RefreshSidePanel), list);
				this.AccountList.SearchRequest.AccountCode = "00";
				this.AccountList.SearchRequest.Description = "Test";
				this.AccountList.SearchRequest.PostingSummaryType = new AccountType?(AccountType.Posting);
				this.AccountList.SearchRequest.ChartDetailAccType = new ChartDetailAccountType?(ChartDetailAccountType.Revenue);
				this.AccountList.Add(new AccountMasterResponseWrapperViewModel
				{
					AccountCode = "00",
					AccUsedBy = new AccountUsedBy?(AccountUsedBy.Voyage),
					ChartDetailAccType = new ChartDetailAccountType?(ChartDetailAccountType.Revenue),
					Currency = "USD",
					CurrencyType = new ChartDetailCurrencyType?(ChartDetailCurrencyType.FixedCurrency),
					Description = "Test",
					OperationChartCount = new int?(4),
					UpdatedBy = "designuser",
					UpdatedOn = new DateTime?(default(DateTime))
				});
			}
			// Both arrays hold every value of their enum in declaration order, for binding to
			// filter choices. They are filled at design time and at runtime alike.
			this.PostingSummaryTypeList = Enum.GetValues(typeof(AccountType));
			this.ChartDetailAccountTypeList = Enum.GetValues(typeof(ChartDetailAccountType));
		}

		public RequestListViewModel RequestList
		{
			get
			{
				return this._requestList;
			}
			set
			{
				base.Set<RequestListViewModel>(() => RequestList, ref this._requestList, value);
			}
		}

		/// <summary>
		/// Setting AccountCode copies the received code into the search request, so the Refresh
		/// that follows filters the list to the account just saved.
		/// </summary>
		private void OnAccountAdded(string obj)
		{
			base.VMService.DialogService.AlertOnUI(MessageType.Success, "Account saved to account library successfully.");
			this.AccountCode = obj;
			this.AccountList.Refresh();
		}

		public AccountsCollectionViewModel AccountList
		{
			get
			{
				return this._accountsList;
			}
			set
			{
				base.Set<AccountsCollectionViewModel>(() => AccountList, ref this._accountsList, value);
				// The collection is replaced, so command state is raised again, because CanEdit
				// reads the selection of this collection.
				this.RaiseCommandChanges();
			}
		}

		public Array PostingSummaryTypeList { get; set; }

		public Array ChartDetailAccountTypeList { get; set; }

		public SpecialisedObservableCollection<MenuItem> ContextMenu
		{
			get
			{
				return this._contextMenu;
			}
			set
			{
				base.Set<SpecialisedObservableCollection<MenuItem>>(() => ContextMenu, ref this._contextMenu, value);
			}
		}

		public AccountMappingChartDetailsViewModel MappingChartDetailsView
		{
			get
			{
				return this._mappingChartDetailsView;
			}
			set
			{
				base.Set<AccountMappingChartDetailsViewModel>(() => MappingChartDetailsView, ref this._mappingChartDetailsView, value);
			}
		}

		public string AccountCode
		{
			get
			{
				return this._accountCode;
			}
			set
			{
				// Set returns false when the value is unchanged, so the search request is only
				// written on a real change. AccountList must already exist when this runs.
				if (base.Set<string>(() => AccountCode, ref this._accountCode, value))
				{
					this.AccountList.SearchRequest.AccountCode = this._accountCode;
				}
			}
		}

		/// <summary>
		/// The Edit entry is added only when the account list and side panel both exist and the
		/// security key grants permission. In every other case ContextMenu keeps its previous
		/// value. Each item in the side panel's ShowDetailsMenu is then made visible.
		/// </summary>
		private void InitialiseContextMenu()
		{
			bool hasPermission = base.VMService.ModuleService.GetSecurityKey("AccountMaintenance", "C2918A75-7C96-41AC-99B5-90A968C14B80").Permission;
			if (this.AccountList != null && this.MappingChartDetailsView != null && hasPermission)
			{
				this.ContextMenu = new SpecialisedObservableCollection<MenuItem>();
				this.ContextMenu.Add(new MenuItem
				{
					Label = "Edit",
					Command = this.EditCommand,
					Icon = "EditGeometry",
					EllipseSize = 15.0
				});
			}
			this.MappingChartDetailsView.ShowDetailsMenu.ToList<MenuItem>().ForEach(x => x.IsVisible = true);
		}

		public RelayCommand SearchCommand
		{
			get
			{
				return this._searchCommand ?? (this._searchCommand = new RelayCommand(new Action(this.Search)));
			}
		}

		private void Search()
		{
			this.AccountList.Refresh();
		}

		public RelayCommand ClearCommand
		{
			get
			{
				return this._clearCommand ?? (this._clearCommand = new RelayCommand(new Action(this.Clear)));
			}
		}

		private void Clear()
		{
			// This writes the empty code into the current request, which the next line then
			// replaces.
			this.AccountCode = string.Empty;
			// A new request drops every filter, not only the account code, before the reload.
			this.AccountList.SearchRequest = new AccountMasterRequest();
			this.AccountList.Refresh();
		}

		private void SetSelection(string accountCode)
		{
            // Selects the first row whose code matches exactly. With no match the selection
            // becomes null.
            this.AccountList.SelectedItem = (from x in this.AccountList
                                             where x.AccountCode == accountCode
                                             select x).FirstOrDefault<AccountMasterResponseWrapperViewModel>();
		}

		private void AddPostingAccount()
		{
			base.VMService.ModuleNavigationService.AccountMaintenance.AddToAccountLibraryDialogView(base.NavigationContext, new AccountMasterMainViewModel(base.NavigationContext));
		}

		private void AddSummaryAccount()
		{
			base.VMService.ModuleNavigationService.AccountMaintenance.AddToAccountLibrarySummaryDialogView(base.NavigationContext, new AccountMasterMainViewModel(base.NavigationContext));
		}

		/// <summary>
		/// Opens the posting dialog when the selected account's type is Posting. Any other type,
		/// including null, opens the summary dialog. Both dialogs receive the selected code and
		/// description through a view model built with false, unlike the add commands, which use
		/// the single-argument constructor.
		/// </summary>
		private void Edit()
		{
			if (!this.CanEdit())
			{
				return;
			}
			if (this.AccountList.SelectedItem.PostingSummaryType == new AccountType?(AccountType.Posting))
			{
				base.VMService.ModuleNavigationService.AccountMaintenance.AddToAccountLibraryDialogView(base.NavigationContext, new AccountMasterMainViewModel(base.NavigationContext, false)
				{
					AccId = this.AccountList.SelectedItem.AccountCode,
					AccDesc = this.AccountList.SelectedItem.Description
				});
				return;
			}
			base.VMService.ModuleNavigationService.AccountMaintenance.AddToAccountLibrarySummaryDialogView(base.NavigationContext, new AccountMasterMainViewModel(base.NavigationContext, false)
			{
				AccId = this.AccountList.SelectedItem.AccountCode,
				AccDesc = this.AccountList.SelectedItem.Description
			});
		}

		/// <summary>
		/// Returns true only when exactly one item is selected and the security key grants
		/// permission. As EditCommand's can-execute check, it runs again on every
		/// RaiseCommandChanges.
		/// </summary>
		private bool CanEdit()
		{
			bool hasPermission = base.VMService.ModuleService.GetSecurityKey("AccountMaintenance", "C2918A75-7C96-41AC-99B5-90A968C14B80").Permission;
			if (this.AccountList != null && this.AccountList.SelectedItem != null && this.AccountList.SelectedItemCount == 1 && hasPermission)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// With at least one selected item, it points the side panel at the selected account and
		/// sends a selection message scoped to this navigation context ID, carrying an empty
		/// mapping-chart row. The panel is then hidden and disabled unless exactly one item is
		/// selected; in that case it is only enabled and its visibility is left unchanged. For
		/// example, with two rows selected, AccId is still set from SelectedItem but the panel ends
		/// disabled.
		/// </summary>
		public void RefreshSidePanel()
		{
			if (this.AccountList != null && this.AccountList.SelectedItemCount > 0 && !(this.MappingChartDetailsView == null) && this.AccountList.SelectedItem != null)
			{
				this.MappingChartDetailsView.AccId = this.AccountList.SelectedItem.AccountCode;
				// Equals on the nullable type compares against the boxed enum value, so a null
				// type gives false and the account is treated as not posting.
				this.MappingChartDetailsView.IsPosting = this.AccountList.SelectedItem.PostingSummaryType.Equals(AccountType.Posting);
				Messenger.Default.Send<SelectionMessage<MappingChartResponseViewModel>>(new SelectionMessage<MappingChartResponseViewModel>(new MappingChartResponseViewModel(), base.NavigationContext.ID, null));
			}
			if (this.AccountList != null && this.AccountList.SelectedItemCount != 1)
			{
				if (this.AccountList != null)
				{
					this.MappingChartDetailsView.IsVisible = false;
					this.MappingChartDetailsView.IsEnabled = false;
				}
			}
			else if (this.AccountList != null)
			{
				this.MappingChartDetailsView.IsEnabled = true;
			}
			this.RaiseCommandChanges();
		}

		private void OnItemSelectionChanged()
		{
			this.RaiseCommandChanges();
		}

		private void GetMasterChart()
		{
			base.VMService.ModuleNavigationService.AccountMaintenance.MasterChartOfAccountsStartView(base.NavigationContext);
		}

		private void GetChartOfAccounts()
		{
			base.VMService.ModuleNavigationService.AccountMaintenance.CreateChartOfAccountsVesselOperationalMaintenance();
		}

		private void GetEntityChartOfAccounts()
		{
			base.VMService.ModuleNavigationService.AccountMaintenance.NavigateEntityChartOfAccountsStartView();
		}

		/// <summary>
		/// The busy flag covers only the attribute load. If the load is cancelled,
		/// attributeDefinitions stays null and the collection is built with null. The side panel
		/// starts hidden and disabled, and RefreshSidePanel enables it later when exactly one row
		/// is selected.
		/// </summary>
		public override async Task RefreshAsync(object parameter)
		{
			List<TableAttribute> attributeDefinitions = null;
			base.AddIsBusy();
			try
			{
				attributeDefinitions = await this.GetAttributeValue();
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				base.RemoveIsBusy();
			}
			this.AccountList = new AccountsCollectionViewModel(base.NavigationContext, new Action(this.OnItemSelectionChanged), new Action(this.RefreshSidePanel), attributeDefinitions);
			this.RequestList = new RequestListViewModel(base.NavigationContext);
			base.Refresh(parameter);
			this.MappingChartDetailsView = new AccountMappingChartDetailsViewModel(base.NavigationContext, false);
			this.MappingChartDetailsView.IsEnabled = false;
			this.MappingChartDetailsView.IsVisible = false;
			this.InitialiseContextMenu();
		}

		private async Task<List<TableAttribute>> GetAttributeValue()
		{
			// Releases the current cancellation token before the call asks for the token it passes
			// to the service.
			base.ReleaseCurrentCancelationToken();
			return await base.VMService.DataService.SSSharedAPI.GetTableAttributesByName("AccountMaster", base.GetCurrentCancellationToken());
		}

		/// <summary>
		/// Reading SearchCommand and EditCommand creates them if they do not exist yet, so both
		/// null checks always pass here.
		/// </summary>
		public override void RaiseCommandChanges()
		{
			if (this.SearchCommand != null)
			{
				this.SearchCommand.RaiseCanExecuteChanged();
			}
			if (this.EditCommand != null)
			{
				this.EditCommand.RaiseCanExecuteChanged();
			}
			base.RaiseCommandChanges();
		}

		/// <summary>
		/// Cleans up and drops the owned collections and the context menu, and clears every lazily
		/// created command so a later read would rebuild it. The message handler is unregistered
		/// before the base cleanup.
		/// </summary>
		public override void Cleanup()
		{
			if (this._accountsList != null)
			{
				((SpecialisedObservableCollection<AccountMasterResponseWrapperViewModel>)this._accountsList).Cleanup();
				this._accountsList = null;
			}
			if (this._requestList != null)
			{
				this._requestList.Cleanup();
				this._requestList = null;
			}
			if (this._contextMenu != null)
			{
				this._contextMenu.Cleanup();
				this._contextMenu = null;
			}
			if (this.PostingSummaryTypeList != null)
			{
				this.PostingSummaryTypeList = null;
			}
			if (this.ChartDetailAccountTypeList != null)
			{
				this.ChartDetailAccountTypeList = null;
			}
			this._addPostingAccountCommand = null;
			this._addSummaryAccountCommand = null;
			this._editCommand = null;
			this._searchCommand = null;
			this._clearCommand = null;
			this._vesselTypeCommand = null;
			this._entitychartOfAccountsCommand = null;
			this._chartOfAccountsCommand = null;
			this._masterChartOfAccountsCommand = null;
			Messenger.Default.Unregister<string>(this, "AccRequestAddedToken", new Action<string>(this.OnAccountAdded));
			base.Cleanup();
		}

		public RelayCommand AddSummaryAccountCommand
		{
			get
			{
				return this._addSummaryAccountCommand ?? (this._addSummaryAccountCommand = new RelayCommand(new Action(this.AddSummaryAccount)));
			}
		}

		public RelayCommand AddPostingAccountCommand
		{
			get
			{
				return this._addPostingAccountCommand ?? (this._addPostingAccountCommand = new RelayCommand(new Action(this.AddPostingAccount)));
			}
		}

		/// <summary>
		/// The string parameter is an account code, and executing the command selects the matching
		/// row through SetSelection.
		/// </summary>
		public RelayCommand<string> VesselTypeCommand
		{
			get
			{
				return this._vesselTypeCommand ?? (this._vesselTypeCommand = new RelayCommand<string>(new Action<string>(this.SetSelection), null));
			}
		}

		public RelayCommand EditCommand
		{
			get
			{
				return this._editCommand ?? (this._editCommand = new RelayCommand(new Action(this.Edit), new Func<bool>(this.CanEdit)));
			}
		}

		public RelayCommand MasterChartOfAccountsCommand
		{
			get
			{
				return this._masterChartOfAccountsCommand ?? (this._masterChartOfAccountsCommand = new RelayCommand(new Action(this.GetMasterChart)));
			}
		}

		public RelayCommand ChartOfAccountsCommand
		{
			get
			{
				return this._chartOfAccountsCommand ?? (this._chartOfAccountsCommand = new RelayCommand(new Action(this.GetChartOfAccounts)));
			}
		}

		public RelayCommand EntityChartOfAccountsCommand
		{
			get
			{
				return this._entitychartOfAccountsCommand ?? (this._entitychartOfAccountsCommand = new RelayCommand(new Action(this.GetEntityChartOfAccounts)));
			}
		}

		private RequestListViewModel _requestList;

		private AccountsCollectionViewModel _accountsList;

		private SpecialisedObservableCollection<MenuItem> _contextMenu;

		private AccountMappingChartDetailsViewModel _mappingChartDetailsView;

		private string _accountCode;

		private RelayCommand _searchCommand;

		private RelayCommand _clearCommand;

		private RelayCommand _addSummaryAccountCommand;

		private RelayCommand _addPostingAccountCommand;

		private RelayCommand<string> _vesselTypeCommand;

		private RelayCommand _editCommand;

		private RelayCommand _masterChartOfAccountsCommand;

		private RelayCommand _chartOfAccountsCommand;

		private RelayCommand _entitychartOfAccountsCommand;
	}
}
