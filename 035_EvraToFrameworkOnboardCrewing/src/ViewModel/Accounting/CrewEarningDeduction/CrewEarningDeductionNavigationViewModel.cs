/*
 * Drives a crew earnings and deductions screen for one vessel. It picks the vessel from the vessel
 * module, a start parameter or a side filter, then loads the vessel's payroll header, its earning
 * and deduction account records and the column headers that become the Add menus, and pushes the
 * current selections into two tabs. RefreshAsync and the refresh commands go through FetchData,
 * which replaces the cancellation token, awaits the header and then loads accounts and headers
 * together. Changing SelectedTransactionMonth rebuilds a per-currency toggle group, whose
 * selection sets SelectedAccountDetails. Every command's CanExecute reads the shared fields, so
 * RaiseCommandChanges follows each load.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CrewEarningDeduction
{
	public class CrewEarningDeductionNavigationViewModel : BaseNavigationViewModel
	{
		#region Variable Declaration

		/// <summary>
		/// Pay identifier taken from the last loaded payroll header; it is passed on when
		/// navigating to the earning, deduction and cash advance entry screens.
		/// </summary>
		private string _payId;
		private DateTime? _activeMonth;
		/// <summary>
		/// Current vessel identifier shared by every fetch, command guard and navigation; empty or
		/// null means no vessel, which blocks server calls and disables most commands.
		/// </summary>
		private string _vesselId;
		/// <summary>
		/// Earning and deduction account records of the current vessel, refilled by
		/// GetAccountDetails; month and currency selections are looked up in this list rather than
		/// fetched again.
		/// </summary>
		private List<AccountStatusDetail> _accountDetails;
		/// <summary>
		/// Column headers loaded by GetEarningDeductionHeader; they build the Add menu entries and
		/// are also handed to the tabs in InitialiseTabs.
		/// </summary>
		private List<OBColumnHeader> _obColumnHeaderList;
		/// <summary>
		/// MvvmLight's RelayCommand holds its delegates through weak references, so the closures
		/// behind the Earnings menu items are also kept here to stay alive as long as the menu.
		/// </summary>
		private List<Action> _earningCommands;
		/// <summary>
		/// Same as _earningCommands, for the closures behind the Deductions menu items.
		/// </summary>
		private List<Action> _deductionCommands;
		private TabCollectionViewModel _items;
		KPI _statusDeductionKPI;
		KPI _statusEarningKPI;
		private OnboardCrewVesselListingSideViewModel _sideFilterView;
		private EvraTo.Framework.Common.Module.ViewModelBase.OBCrewVesselSummaryViewModel _vesselSummaryDetails;
		private bool _isVesselSelected;
		private UserMenuItem _selectedVessel;
		private MenuItemGroup _addGroup;
		private MenuItemGroup _functionGroup;
		private MenuItem _reportMenuItem;
		#endregion

		#region Property Binding
		public TabCollectionViewModel Items
		{
			get
			{
				return _items;
			}
			set
			{
				Set(() => Items, ref _items, value);
			}
		}

		public KPI StatusDeductionKPI
		{
			get
			{
				return _statusDeductionKPI;
			}
			set
			{
				Set(() => StatusDeductionKPI, ref _statusDeductionKPI, value);
			}
		}

		public KPI StatusEarningKPI
		{
			get
			{
				return _statusEarningKPI;
			}
			set
			{
				Set(() => StatusEarningKPI, ref _statusEarningKPI, value);
			}
		}

		public OnboardCrewVesselListingSideViewModel SideFilterView
		{
			get
			{
				return _sideFilterView;
			}
			set
			{
				Set(() => SideFilterView, ref _sideFilterView, value);
			}
		}

		public OBCrewVesselSummaryViewModel VesselSummaryDetails
		{
			get
			{
				return _vesselSummaryDetails;
			}
			set
			{
				Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value);
			}
		}

		public bool IsVesselSelected
		{
			get 
			{ 
				return _isVesselSelected; 
			}
			set
			{
				Set(() => IsVesselSelected, ref _isVesselSelected, value);
			}
		}

		public UserMenuItem SelectedVessel
		{
			get
			{
				return _selectedVessel;
			}
			set
			{
				Set(() => SelectedVessel, ref _selectedVessel, value);
			}
		}

		public MenuItemGroup AddGroup
		{
			get
			{
				return _addGroup;
			}
			set
			{
				Set(() => AddGroup, ref _addGroup, value);
			}
		}

		/// <summary>
		/// Built on first read and cached; Cleanup releases it and sets it back to null.
		/// </summary>
		public MenuItemGroup FunctionGroup
		{
			get
			{
				if (_functionGroup == null)
				{
					_functionGroup = CreateFunctionsGroup();
				}
				return _functionGroup;
			}
		}

		/// <summary>
		/// Built on first read and cached, so the history, refresh and report buttons are created
		/// once per instance.
		/// </summary>
		public MenuItem ReportMenuItem
		{
			get
			{
				if (_reportMenuItem == null)
				{
					_reportMenuItem = CreateReportMenuItem();
				}
				return _reportMenuItem;
			}
		}

		#endregion

		#region Crew Account Details

		private DateTime _selectedTransactionMonth;
		/// <summary>
		/// Month whose accounts the screen shows. A real change drops the currency group and starts
		/// FetchMonthData without awaiting it, so the setter returns before the header and the new
		/// currency group arrive. Code that must not trigger this, such as ResetAccountDetails,
		/// writes the backing field directly and raises the change itself.
		/// </summary>
		public DateTime SelectedTransactionMonth
		{
			get
			{
				return _selectedTransactionMonth;
			}
			set
			{
				if (Set(() => SelectedTransactionMonth, ref _selectedTransactionMonth, value))
				{
					if (_accountCurrencyGroup != null)
					{
						_accountCurrencyGroup.Cleanup();
						_accountCurrencyGroup = null;
					}
					// The task is started but not awaited; FetchMonthData raises the command
					// changes again once it finishes.
					var b = FetchMonthData();
					RaiseCommandChanges();
				}
			}
		}

		private DateTime? _selectableStartDate = DateTime.Now;
		public DateTime? SelectableStartDate
		{
			get
			{
				return _selectableStartDate;
			}
			set
			{
				Set(() => SelectableStartDate, ref _selectableStartDate, value);
			}
		}

		private DateTime? _selectableEndDate = DateTime.Now;
		public DateTime? SelectableEndDate
		{
			get
			{
				return _selectableEndDate;
			}
			set
			{
				Set(() => SelectableEndDate, ref _selectableEndDate, value);
			}
		}

		private AccountStatusDetail _selectedAccountDetails;
		/// <summary>
		/// Currently chosen account record. A changed value whose VesselId is not blank refreshes
		/// the tabs; a null or blank-vessel record only updates the binding.
		/// </summary>
		public AccountStatusDetail SelectedAccountDetails
		{
			get
			{
				return _selectedAccountDetails;
			}
			set
			{
				if (Set(() => SelectedAccountDetails, ref _selectedAccountDetails, value))
				{
					if (SelectedAccountDetails != null)
					{
						if (!string.IsNullOrWhiteSpace(SelectedAccountDetails.VesselId))
						{
							// The tabs are refreshed with the field _vesselId, not with the
							// record's own VesselId.
							InitialiseTabs(_vesselId);
						}
					}
				}
			}
		}

		private AccountStatusDetail _selectedDeductionDetails;
		public AccountStatusDetail SelectedDeductionDetails
		{
			get
			{
				return _selectedDeductionDetails;
			}
			set
			{
				Set(() => SelectedDeductionDetails, ref _selectedDeductionDetails, value);
			}
		}

		private AccountStatusDetail _selectedEarningDetails;
		public AccountStatusDetail SelectedEarningDetails
		{
			get
			{
				return _selectedEarningDetails;
			}
			set
			{
				Set(() => SelectedEarningDetails, ref _selectedEarningDetails, value);
			}
		}

		private MenuItemGroup _accountCurrencyGroup;
		public MenuItemGroup AccountCurrencyGroup
		{
			get
			{
				return _accountCurrencyGroup;
			}
			set
			{
				Set(() => AccountCurrencyGroup, ref _accountCurrencyGroup, value);
			}
		}

		private MenuItemDropDownButton _earnings;
		public MenuItemDropDownButton Earnings
		{
			get { return _earnings; }
			set
			{
				Set<MenuItemDropDownButton>(() => Earnings, ref _earnings, value);
			}

		}


		private MenuItemDropDownButton _deduction;
		public MenuItemDropDownButton Deduction
		{
			get { return _deduction; }
			set
			{
				Set<MenuItemDropDownButton>(() => Deduction, ref _deduction, value);
			}

		}

		/// <summary>
		/// Cash account record of the selected month, taken from the raw data in GetAccountDetails;
		/// no other member reads it.
		/// </summary>
		private AccountStatusDetail _selectedCashAccountDetails;
		public AccountStatusDetail SelectedCashAccountDetails
		{
			get
			{
				return _selectedCashAccountDetails;
			}
			set
			{
				Set(() => SelectedCashAccountDetails, ref _selectedCashAccountDetails, value);
			}
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Assigning SelectedTransactionMonth here runs its setter while _vesselId is still null.
		/// FetchMonthData then skips the header call, and CreateCashAccountGroup finds no records,
		/// resets the selections and returns null. The messenger registration under the
		/// "RefreshAccountDetails" token lets other screens request a reload; Cleanup removes it.
		/// </summary>
		public CrewEarningDeductionNavigationViewModel()
			: base("Crew Earnings & Deductions", "Crew Earnings & Deductions", new ResourceIcon("CrewEarningDeductionGeometry"))
		{
			SelectedTransactionMonth = DateTime.Now;
			Messenger.Default.Register<bool>(this, "RefreshAccountDetails", RefreshPage);
			// Sample values for the designer only; at run time the same properties are filled from
			// the server.
			if (IsInDesignMode)
			{
				SelectedAccountDetails = new AccountStatusDetail()
				{
					FromDate = new DateTime(2018, 10, 01),
					ToDate = new DateTime(2018, 10, 31),
					AccountType = OBAccountType.OB_Earning,
					AccountStatus = OBAccountStatus.Pending,
					AccountCurrency = "USD"
				};
				VesselSummaryDetails = new EvraTo.Framework.Common.Module.ViewModelBase.OBCrewVesselSummaryViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
				VesselSummaryDetails = new EvraTo.Framework.Common.Module.ViewModelBase.OBCrewVesselSummaryViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
				{
					VesselName = "TAQAH",
					CountryId = "IND",
					VesselClientName = "EvraTo Glasgow",
					InternationalMaritimeOrganizationNumber = "4895264",
					VesselType = "Tanker",
					ManagementOfficeType = "Full Mgmt",
					CrewingOfficeName = "GLAS",
					TechnicalOfficeName = "NOVO",
					FleetPersonnelManager = "IN",
					VesselBuildYear = DateTime.Today,
					VesselDeadWeightTonnage = 15005,
				};
				GetPeriodAndStatus();
			}

		}

		#endregion

		#region Base Members

		/// <summary>
		/// Called on every navigation to this screen. A CrewOnboardParameters argument supplies the
		/// vessel. The side filter and its apply handler are set up only on the first call, because
		/// SideFilterView stays non-null afterwards. Each call then ends with a full fetch and a
		/// tab refresh, even when no vessel is known, in which case FetchData only raises command
		/// changes.
		/// </summary>
		public override async Task RefreshAsync(object parameter)
		{
			var selectedVessel = parameter as CrewOnboardParameters;
			if(selectedVessel!=null)
			{
				_vesselId = selectedVessel.VesselId;
			}
			if (SideFilterView == null)
			{
				SideFilterView = new OnboardCrewVesselListingSideViewModel(NavigationContext, false);
				// In vessel view the vessel comes from the module's current vessel, replacing any
				// parameter value whenever the module has a non-blank id.
				if (IsVesselView)
				{
					IsVesselSelected = true;
					if(VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
					{
						_vesselId = VMService.ModuleService.VesselDetails.VesselId;
					}
				}
				else
				{
					if(selectedVessel != null)
					{
						SideFilterView = new OnboardCrewVesselListingSideViewModel(NavigationContext, false);
						SideFilterView.IsVesselsOpen = false;
						IsVesselSelected = true;
						_vesselId = selectedVessel.VesselId;
					}
					else
					{
						// Without a vessel, a placeholder "Responsibilities" item is shown as the
						// selection until the user applies a filter.
						SelectedVessel = new UserMenuItem()
						{
							UserMenuItemType = UserMenuItemType.ResponsibityMenuItem,
							DisplayText = "Responsibilities"
						};
					}
					// Runs when the user applies the side filter. It resolves the chosen vessel,
					// preferring the lookup box over the tree, reloads data only when a vessel id
					// results, and always refreshes the tabs. The handler is attached once, since
					// this block runs only while SideFilterView was null.
					SideFilterView.ApplyFilterAction += async () =>
					{
						if (SideFilterView != null)
						{
							// Tree nodes of location, vessel group, group or vessel type are
							// containers, not vessels. Only for other nodes is the panel closed
							// and the node or lookup taken as the selection.
							if (SideFilterView.Vessels != null && SideFilterView.Vessels.SelectedItem != null && SideFilterView.Vessels.SelectedItem.Entity != null
								&& !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Location)
								&& !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.VesselGroup)
								&& !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Group)
								&& !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.VesselType))
							{
								SideFilterView.IsVesselsOpen = false;
								if (SideFilterView.VesselLookup.SelectedItem != null)
								{
									SelectedVessel = new UserMenuItem()
									{
										DisplayText = SideFilterView.VesselLookup.SelectedItem.Entity.VesselName + " - " + SideFilterView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
										Identifier = SideFilterView.VesselLookup.SelectedItem.Entity.VesselId,
										UserMenuItemType = UserMenuItemType.Vessel
									};
									IsVesselSelected = true;
								}
								else
								{
									SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
									// A non-vessel node is kept as the selection but marks the
									// screen as having no vessel selected.
									IsVesselSelected = (SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel) ? true : false;
								}

							}
							else
							{
								if (SideFilterView.Vessels != null && SideFilterView.VesselLookup != null && SideFilterView.VesselLookup.SelectedItem != null)
								{
									SideFilterView.IsVesselsOpen = false;
									if (SideFilterView.VesselLookup.SelectedItem != null)
									{
										SelectedVessel = new UserMenuItem()
										{
											DisplayText = SideFilterView.VesselLookup.SelectedItem.Entity.VesselName + " - " + SideFilterView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
											Identifier = SideFilterView.VesselLookup.SelectedItem.Entity.VesselId,
											UserMenuItemType = UserMenuItemType.Vessel
										};
										IsVesselSelected = true;
									}
									else
									{
										SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
										IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
									}
								}
								else
								{
									// Neither a vessel node nor a lookup value: the old vessel
									// summary is dropped and whatever tree node is selected
									// becomes the selection.
									VesselSummaryDetails = null;
									if(SideFilterView.Vessels != null && SideFilterView.Vessels.SelectedItem != null)
									{
										SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
										IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
										_vesselId = SelectedVessel.Identifier;
									}
								}
							}

							// SelectedVessel's Identifier decides the vessel in the end,
							// overriding the assignments above; with no selection the id becomes
							// empty and no fetch runs.
							_vesselId = SelectedVessel != null ? SelectedVessel.Identifier : string.Empty;
							if (!string.IsNullOrWhiteSpace(_vesselId))
							{
								await FetchData();
							}
							InitialiseTabs(_vesselId);
						}
					};
				}
			}

			// Reached on every call, including the first one that attached the filter handler.
			await FetchData();
			InitialiseTabs(_vesselId);
		}

		/// <summary>
		/// Re-evaluates every command's CanExecute after the data or selections change. Lazily
		/// created commands are checked through their fields or for null first, so this never
		/// creates a command itself.
		/// </summary>
		public override void RaiseCommandChanges()
		{
			if (AccountHistoryCommand != null)
			{
				AccountHistoryCommand.RaiseCanExecuteChanged();
			}

			if (SubmitAccountCommand != null)
			{
				SubmitAccountCommand.RaiseCanExecuteChanged();

			}
			if (AddGroup != null && AddGroup.Items != null)
			{
				// The Add menu commands are refreshed only when no nested menu item lacks a
				// command; if any one is null, none of them is refreshed.
				if (!AddGroup.Items.Any(x => x.Items != null && x.Items.Any(y => y.Command == null)))
				{
					AddGroup.Items.ToList().ForEach(x => x.Items.ToList().ForEach(y => y.Command.RaiseCanExecuteChanged()));
				}
			}
			if(_printCrewEarningSummaryReportCommand != null)
			{
				_printCrewEarningSummaryReportCommand.RaiseCanExecuteChanged();
			}
			if (_printCrewDeductionSummaryReportCommand != null)
			{
				_printCrewDeductionSummaryReportCommand.RaiseCanExecuteChanged();
			}
			if(_printCashAdvanceSummaryReportCommand != null)
			{
				_printCashAdvanceSummaryReportCommand.RaiseCanExecuteChanged();
			}
			if(_printCrewCashAdvanceReportCommand != null)
			{
				_printCrewCashAdvanceReportCommand.RaiseCanExecuteChanged();
			}
		}
		#endregion

		#region Methods

		#region AccountHistory
		RelayCommand _accountHistoryCommand;
		public RelayCommand AccountHistoryCommand
		{
			get { return _accountHistoryCommand ?? (_accountHistoryCommand = new RelayCommand(AccountHistory, CanAccountHistory)); }
		}
		/// <summary>
		/// Needs the permission behind this security key, a selected record and a status on that
		/// record.
		/// </summary>
		private bool CanAccountHistory()
		{
			return VMService.ModuleService.GetSecurityKey("OnboardCrewing", "7CC18F9A-B05D-4F61-AFB7-C2C829CF1BFD").Permission && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus.HasValue;
		}

		private void AccountHistory()
		{
			var param = new OnboardCrewingStartParameter()
			{
				VesselId = _vesselId,
				IsAccountHistory = true
			};
			VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountHistoryView(NavigationContext, param);
		}
		#endregion

		#region Submit Account
		RelayCommand _submitAccountCommand;
		public RelayCommand SubmitAccountCommand
		{
			get { return _submitAccountCommand ?? (_submitAccountCommand = new RelayCommand(SubmitAccount, CanSubmitAccount)); }
		}

		/// <summary>
		/// Reloads what depends on the month: the payroll header when a vessel is set, then the
		/// currency toggle group. It reuses the current cancellation token instead of creating one,
		/// so it is cancelled together with the fetch that owns that token.
		/// </summary>
		private async Task FetchMonthData()
		{
			if (!string.IsNullOrWhiteSpace(_vesselId))
			{
				CancellationToken token = GetCurrentCancellationToken();
				await GetVesselHeaderDetailAsync(token);
			}
			// Always rebuilt, even without a vessel; with no matching earning records this resets
			// the selections and yields null.
			AccountCurrencyGroup = CreateCashAccountGroup();
			RaiseCommandChanges();
		}

		/// <summary>
		/// In vessel view only a Pending account can be submitted; otherwise only one that is
		/// UnderReview. Both cases need a vessel and a selected record.
		/// </summary>
		private bool CanSubmitAccount()
		{
			if(IsVesselView)
			{
				return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.Pending;
			}
			else
			{
				return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.UnderReview;
			}
		}

		private void SubmitAccount()
		{
			if (!string.IsNullOrWhiteSpace(_vesselId))
			{
				var param = new OnboardCrewingStartParameter()
				{
					VesselId = _vesselId
				};
				VMService.ModuleNavigationService.OnboardCrewing.NavigateSubmitAccountView(NavigationContext, param);
			}
		}
		#endregion

		#region Refresh Command

		RelayCommand _refreshTransactionCommand;
		public RelayCommand RefreshTransactionCommand
		{
			get
			{
				return _refreshTransactionCommand ?? (_refreshTransactionCommand = new RelayCommand(RefreshDetails));
			}
		}

		#endregion

		#region Report

		RelayCommand _printCrewEarningSummaryReportCommand;
		public RelayCommand PrintCrewEarningSummaryReportCommand
		{
			get
			{
				return _printCrewEarningSummaryReportCommand ?? (_printCrewEarningSummaryReportCommand = new RelayCommand(PrintCrewEarningSummaryReport, CanPrintCrewEarningSummaryReport));
			}
		}

		RelayCommand _printCrewDeductionSummaryReportCommand;
		public RelayCommand PrintCrewDeductionSummaryReportCommand
		{
			get
			{
				return _printCrewDeductionSummaryReportCommand ?? (_printCrewDeductionSummaryReportCommand = new RelayCommand(PrintCrewDeductionSummaryReport, CanPrintCrewDeductionSummaryReport));
			}
		}

		RelayCommand _printCashAdvanceSummaryReportCommand;
		public RelayCommand PrintCashAdvanceSummaryReportCommand
		{
			get
			{
				return _printCashAdvanceSummaryReportCommand ?? (_printCashAdvanceSummaryReportCommand = new RelayCommand(PrintCashAdvanceSummaryReport, CanPrintCashAdvanceSummaryReport));
			}
		}

		RelayCommand _printCrewCashAdvanceReportCommand;
		public RelayCommand PrintCrewCashAdvanceReportCommand
		{
			get
			{
				return _printCrewCashAdvanceReportCommand ?? (_printCrewCashAdvanceReportCommand = new RelayCommand(PrintCrewCashAdvanceReport, CanPrintCrewCashAdvanceReport));
			}
		}

		/// <summary>
		/// Builds the toolbar block: Account History, Refresh, and a Report drop-down with four
		/// reports, each enabled by its own CanExecute.
		/// </summary>
		private MenuItem CreateReportMenuItem()
		{
			var menu = new MenuItem();

			MenuItem historyMenuItem = new MenuItem("Account History", "Account History", "HistoryGeometry", AccountHistoryCommand)
			{
				DisplaySize = DisplaySize.Small,
			};
			menu.Items.Add(historyMenuItem);
			MenuItem refreshMenuItem = new MenuItem("Refresh", "Refresh", "RefreshGeometry", RefreshTransactionCommand)
			{
				DisplaySize = DisplaySize.Small,
			};
			menu.Items.Add(refreshMenuItem);

			MenuItemDropDownButton printButton = new MenuItemDropDownButton("Report", "PrintGeometry", new[] {
											new MenuItem()
											{
												Command = PrintCrewEarningSummaryReportCommand,
												Label = "Crew Earnings Summary",
											},
											new MenuItem()
											{
												Command = PrintCrewDeductionSummaryReportCommand,
												Label = "Crew Deductions Summary",
											},
											new MenuItem()
											{
												Command = PrintCashAdvanceSummaryReportCommand,
												Label = "Cash Advance Summary",
											},
											new MenuItem()
											{
												Command = PrintCrewCashAdvanceReportCommand,
												Label = "Crew Cash Advance",
											},
									})
			{
				DisplaySize = DisplaySize.Small,
			};
			menu.Items.Add(printButton);
			return menu;
		}
		#endregion Report

		/// <summary>
		/// Creates the earnings/deductions tab and the audit log tab once, then on every call
		/// passes them a fresh parameter bag. The bag holds the column headers, the three selected
		/// records, the month, the vessel and the pay data of the last header. Pay id and pay days
		/// are null until a vessel summary has loaded.
		/// </summary>
		private void InitialiseTabs(object parameter)
		{
			if (Items == null)
			{

				var earningTab = new EarningsDeductionsDetailsTabViewModel(NavigationContext);

				var auditTab = new AuditLogDetailsTabViewModel(NavigationContext);

				Items = new TabCollectionViewModel(NavigationContext, earningTab, auditTab);
			}
			var obj = new CrewOnboardParameters()
			{
				ObColumnHeaderList = _obColumnHeaderList,
				SelectedDeductionAccountDetails = SelectedDeductionDetails,
				SelectedEarningAccountDetails = SelectedEarningDetails,
				SelectedAccountDetails = SelectedAccountDetails,
				SelectedDate = SelectedTransactionMonth,
				VesselId = _vesselId,
				PayId = VesselSummaryDetails?.PayId,
				PayDays = VesselSummaryDetails?.PayDays
			};
			Items.Refresh(obj);
		}

		#region Earnings and Deductions

		/// <summary>
		/// Enables a Deductions menu entry when a vessel is set and the selected deduction record
		/// is Pending. Outside vessel view, an UnderReview record also qualifies.
		/// </summary>
		private bool CanDeduction()
		{
			return !string.IsNullOrWhiteSpace(_vesselId) && SelectedDeductionDetails != null && SelectedDeductionDetails.AccountType == OBAccountType.OB_Deduction && 
				(SelectedDeductionDetails.AccountStatus == OBAccountStatus.Pending || (!IsVesselView && SelectedDeductionDetails.AccountStatus == OBAccountStatus.UnderReview));
		}

		/// <summary>
		/// Same rule as CanDeduction, applied to the selected earning record.
		/// </summary>
		private bool CanEarning()
		{
			return !string.IsNullOrWhiteSpace(_vesselId) && SelectedEarningDetails != null && SelectedEarningDetails.AccountType == OBAccountType.OB_Earning && 
				(SelectedEarningDetails.AccountStatus == OBAccountStatus.Pending || (!IsVesselView && SelectedEarningDetails.AccountStatus == OBAccountStatus.UnderReview));
		}

		#endregion

		/// <summary>
		/// Full reload for the current vessel. Releasing and recreating the token lets the previous
		/// fetch's token be dropped before the new one is used. The header is awaited first;
		/// accounts and column headers then load in parallel with the same token. Without a vessel
		/// nothing is fetched, but command states are still refreshed.
		/// </summary>
		private async Task FetchData()
		{
			if (!string.IsNullOrWhiteSpace(_vesselId))
			{
				ReleaseCurrentCancelationToken();
				CancellationToken token = CreateCurrentCancelationToken();
				await GetVesselHeaderDetailAsync(token);
				await Task.WhenAll(new[] { GetAccountDetails(token), GetEarningDeductionHeader(token) });

			}
			RaiseCommandChanges();
		}

		/// <summary>
		/// Clears the selections, asks the server for the vessel's earning and deduction records
		/// and, when any come back, picks the first Pending or UnderReview record. A cancelled
		/// request is swallowed and leaves data null, so the screen keeps the reset state.
		/// </summary>
		private async Task GetAccountDetails(CancellationToken token)
		{
			// ResetAccountDetails writes the month field directly, so this reset does not start a
			// month fetch of its own.
			ResetAccountDetails();
			if (_accountDetails == null)
			{
				_accountDetails = new List<AccountStatusDetail>();
			}
			_accountDetails.Clear();
			List<AccountStatusDetail> data = null;
			AddIsBusy();
			try
			{
				data = await VMService.DataService.VesselOnboardCrewService.GetOBAccountStatusDetail(new AccountStatusDetailRequest()
				{
					VesselId = _vesselId,
					AccountType = new List<OBAccountType>()
					{
						OBAccountType.OB_Earning,
						OBAccountType.OB_Deduction,
					}
				}, token);
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}

			if (data != null && data.Any(x => x.AccountType == OBAccountType.OB_Earning || x.AccountType == OBAccountType.OB_Deduction))
			{
				_accountDetails.AddRange(data.Where(x => x.AccountType == OBAccountType.OB_Earning || x.AccountType == OBAccountType.OB_Deduction));
				// The selectable range runs from the earliest FromDate to the ToDate of the record
				// with the latest FromDate. Records starting in month 1 and month 3 of a year give
				// a range from the first day of month 1 to the last day of month 3.
				SelectableStartDate = _accountDetails.OrderBy(x => x.FromDate).FirstOrDefault().FromDate;
				SelectableEndDate = _accountDetails.OrderByDescending(x => x.FromDate).FirstOrDefault().ToDate;
				
				if(_accountDetails.Any(x=>x.AccountStatus == OBAccountStatus.Pending || x.AccountStatus == OBAccountStatus.UnderReview))
				{
					// Written to the field, bypassing the setter, so no tab refresh runs before
					// the earning and deduction records are chosen; the change is raised by hand.
					_selectedAccountDetails = _accountDetails.FirstOrDefault(x => x.AccountStatus == OBAccountStatus.Pending || x.AccountStatus == OBAccountStatus.UnderReview);
					RaisePropertyChanged(() => SelectedAccountDetails);
					SelectedDeductionDetails = _accountDetails.FirstOrDefault(x => (x.AccountType == OBAccountType.OB_Deduction && (x.AccountStatus == OBAccountStatus.Pending || x.AccountStatus == OBAccountStatus.UnderReview)));
					SelectedEarningDetails = _accountDetails.FirstOrDefault(x => (x.AccountType == OBAccountType.OB_Earning && (x.AccountStatus == OBAccountStatus.Pending || x.AccountStatus == OBAccountStatus.UnderReview)));
					// Jumping to the open record's month goes through the setter. When the month
					// differs, this starts FetchMonthData, which rebuilds the currency group for
					// that month.
					SelectedTransactionMonth = SelectedAccountDetails.FromDate;
					_activeMonth = SelectedTransactionMonth;
					if (SelectedDeductionDetails != null)
					{
						// Status mapping: Pending shows Draft, UnderReview shows InProgress, and
						// any other status shows ApprovedWithException.
						StatusDeductionKPI = SelectedDeductionDetails.AccountStatus == OBAccountStatus.Pending ? KPI.Draft : (SelectedDeductionDetails.AccountStatus == OBAccountStatus.UnderReview ? KPI.InProgress : KPI.ApprovedWithException);
					}
					if (SelectedEarningDetails != null)
					{
						StatusEarningKPI = SelectedEarningDetails.AccountStatus == OBAccountStatus.Pending ? KPI.Draft : (SelectedEarningDetails.AccountStatus == OBAccountStatus.UnderReview ? KPI.InProgress : KPI.ApprovedWithException);
					}
					SetAccountDetails(false);
				}
			}

			if (data != null)
			{
				// Picks the first cash account record whose FromDate falls in the same month and
				// year as the selected month.
				_selectedCashAccountDetails = data.FirstOrDefault(x => x.FromDate.Month == SelectedTransactionMonth.Month && x.FromDate.Year == SelectedTransactionMonth.Year && x.AccountType == OBAccountType.OB_CashAccount);
				SetAccountDetails(false);
			}
		}

		/// <summary>
		/// Builds one toggle button per currency of the earning records for the selected month,
		/// then reselects the month's records and refreshes the tabs. Matching uses exact DateTime
		/// equality with SelectedTransactionMonth. Records are found when the month was set from a
		/// record's FromDate, as GetAccountDetails does. With no match the selections are reset and
		/// null is returned.
		/// </summary>
		private MenuItemGroup CreateCashAccountGroup()
		{
			MenuItemGroup cashAccountGroup = null;
			if (_accountDetails != null && _accountDetails.Any(x => x.FromDate == SelectedTransactionMonth && x.AccountType == OBAccountType.OB_Earning))
			{
				cashAccountGroup = new MenuItemGroup(string.Empty);

				foreach (AccountStatusDetail item in _accountDetails.Where(x => x.FromDate == SelectedTransactionMonth && x.AccountType == OBAccountType.OB_Earning).ToList())
				{
					// The buttons act as a radio group. Checking one unchecks the others and
					// selects its record. Unchecking the active button checks it again, so one
					// currency always stays on. With a single currency there is no other button,
					// and checking it does not change SelectedAccountDetails.
					var accountCurrencyNode = new MenuItemToggleButton(item.AccountCurrency, "FinanceGeometry", (x, isChecked) =>
					{
						if (isChecked)
						{
							if (cashAccountGroup != null && cashAccountGroup.Items != null)
							{
								if (cashAccountGroup.Items.Any(y => y != x))
								{
									cashAccountGroup.Items.Where(y => y != x).ToList().ForEach(z => z.UnCheck());
									SelectedAccountDetails = item;
								}
							}

						}
						else
						{
							x.Check();
						}
					})
					{
						DisplaySize = DisplaySize.Small
					};
					cashAccountGroup.Items.Add(accountCurrencyNode);
				}

				if (cashAccountGroup.Items.Any())
				{
					// The first currency is checked by default.
					cashAccountGroup.Items.FirstOrDefault().Check();
				}
				SetAccountDetails(true);
				InitialiseTabs(_vesselId);
			}
			else
			{
				ResetAccountDetails();
			}

			return cashAccountGroup;
		}

		#region Refresh Page

		/// <summary>
		/// Messenger callback for "RefreshAccountDetails"; starts a full reload without awaiting
		/// it.
		/// </summary>
		private void RefreshPage(bool result)
		{
			var rel = RefreshList();
		}

		#endregion

		#region Refresh List

		private void RefreshDetails()
		{
			var rel = RefreshList();
		}

		/// <summary>
		/// Shared by the messenger callback and the Refresh button; both start it without awaiting.
		/// </summary>
		private async Task RefreshList()
		{
			await FetchData();
		}
		#endregion

		#region Reset Account Details

		/// <summary>
		/// With isDateChanged true, the first record, the deduction and the earning of the selected
		/// month are reselected by month and year, ignoring day and time. The KPIs are then
		/// recomputed with the same mapping as in GetAccountDetails. Nothing happens when no
		/// records are loaded.
		/// </summary>
		private void SetAccountDetails(bool isDateChanged)
		{
			if (_accountDetails != null && _accountDetails.Any())
			{
				if(isDateChanged)
				{
					// Field write plus manual change notifications keeps the
					// SelectedAccountDetails setter, and its tab refresh, from firing here.
					_selectedAccountDetails = _accountDetails.FirstOrDefault(x => x.FromDate.Month == SelectedTransactionMonth.Month && x.FromDate.Year == SelectedTransactionMonth.Year);
					SelectedDeductionDetails = _accountDetails.FirstOrDefault(x => (x.FromDate.Month == SelectedTransactionMonth.Month && x.FromDate.Year == SelectedTransactionMonth.Year) && x.AccountType == OBAccountType.OB_Deduction);
					SelectedEarningDetails = _accountDetails.FirstOrDefault(x => (x.FromDate.Month == SelectedTransactionMonth.Month && x.FromDate.Year == SelectedTransactionMonth.Year) && x.AccountType == OBAccountType.OB_Earning);
					RaisePropertyChanged(() => SelectedAccountDetails);
					RaisePropertyChanged(() => SelectedDeductionDetails);
					RaisePropertyChanged(() => SelectedEarningDetails);
				}

				if (SelectedDeductionDetails != null)
				{
					StatusDeductionKPI = SelectedDeductionDetails.AccountStatus == OBAccountStatus.Pending ? KPI.Draft : (SelectedDeductionDetails.AccountStatus == OBAccountStatus.UnderReview ? KPI.InProgress : KPI.ApprovedWithException);
				}
				if (SelectedEarningDetails != null)
				{
					StatusEarningKPI = SelectedEarningDetails.AccountStatus == OBAccountStatus.Pending ? KPI.Draft : (SelectedEarningDetails.AccountStatus == OBAccountStatus.UnderReview ? KPI.InProgress : KPI.ApprovedWithException);
				}
			}
		}

		/// <summary>
		/// Puts the screen back to today's month with an empty record and no currency group. It
		/// does not fetch, because the month is written through the field.
		/// </summary>
		private void ResetAccountDetails()
		{
			_selectedTransactionMonth = DateTime.Now;
			RaisePropertyChanged(() => SelectedTransactionMonth);

			SelectableStartDate = default(DateTime?);
			SelectableEndDate = default(DateTime?);
			SelectableStartDate = DateTime.Now;
			SelectableEndDate = DateTime.Now;

			// An empty record rather than null, so bindings keep an object to read.
			SelectedAccountDetails = new AccountStatusDetail();

			if (_accountCurrencyGroup != null)
			{
				_accountCurrencyGroup.Cleanup();
				_accountCurrencyGroup = null;
			}
			RaisePropertyChanged(() => AccountCurrencyGroup);
		}
		#endregion

		#region Vessel Header Details
		private void GetPeriodAndStatus()
		{

			DateTime date = DateTime.Today;
			DateTime minValue = new DateTime(date.Year, date.Month, 1);
		}

		private void NavigateToVessel()
		{
			if (!string.IsNullOrWhiteSpace(_vesselId))
			{
				VMService.ModuleNavigationService.Vessel.VesselNavigateItem(_vesselId, false, false);
			}
		}

		#endregion

		#region OnBoard Crew Details

		/// <summary>
		/// Loads the payroll header for the current vessel and selected month. On cancellation or a
		/// null result the previous VesselSummaryDetails and _payId stay as they were.
		/// </summary>
		private async Task GetVesselHeaderDetailAsync(CancellationToken token)
		{
			OBCrewVesselSummary vesselSummary = null;
			AddIsBusy();
			try
			{
				vesselSummary = await VMService.DataService.VesselOnboardCrewService.GetOnboardPayrollHeaderDetails(_vesselId, SelectedTransactionMonth, token);
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
			if (vesselSummary != null)
			{
				VesselSummaryDetails = new OBCrewVesselSummaryViewModel(vesselSummary, NavigationContext);
				_payId = VesselSummaryDetails.PayId;
			}
		}
		#endregion

		#region Earnings

		/// <summary>
		/// Rebuilds the Add menu from the vessel's column headers. Each header of the earnings
		/// group or the deductions group marked for the drop-down becomes a menu item. The group is
		/// matched by the enum's description text. The two drop-downs are added only for users
		/// holding the matching security key permission. AddGroup is replaced at the start, so it
		/// stays empty when no headers come back or the call is cancelled.
		/// </summary>
		private async Task GetEarningDeductionHeader(CancellationToken token)
		{
			AddGroup = new MenuItemGroup("");
			if (_earningCommands == null)
			{
				_earningCommands = new List<Action>();
			}
			else
			{
				_earningCommands.Clear();
			}
			if (_deductionCommands == null)
			{
				_deductionCommands = new List<Action>();
			}
			else
			{
				_deductionCommands.Clear();
			}
			AddIsBusy();
			try
			{
				_obColumnHeaderList = await VMService.DataService.VesselOnboardCrewService.GetEarningDeductionHeader(new OBColumnHeaderRequest() { VesselId = _vesselId }, token);
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}

			if (_obColumnHeaderList != null && _obColumnHeaderList.Any())
			{
				MenuItemDropDownButton earningsDropdown = new MenuItemDropDownButton("Earnings", "PlusGeometry", null)
				{
					DisplaySize = DisplaySize.Small
				};
				MenuItemDropDownButton deductionsDropdown = new MenuItemDropDownButton("Deductions", "PlusGeometry", null)
				{
					DisplaySize = DisplaySize.Small
				};

				foreach (OBColumnHeader menuHeader in _obColumnHeaderList.Where(y => y.GroupName == OBAccountType.OB_Earning.GetDescription() && y.IncludeInDropdown))
				{
					// The foreach variable is fresh per iteration, so each closure keeps its own
					// header.
					Action earningsAction = () => { EarningsAction(menuHeader); };
					_earningCommands.Add(earningsAction);
					var btn = new MenuItem()
					{
						Command = new RelayCommand(earningsAction,CanEarning),
						Label = menuHeader.HeaderName
					};
					earningsDropdown.Items.Add(btn);
				}

				foreach (OBColumnHeader menuHeader in _obColumnHeaderList.Where(y => y.GroupName == OBAccountType.OB_Deduction.GetDescription() && y.IncludeInDropdown))
				{
					// Deduction items also route through EarningsAction, which derives the account
					// type from the header's group name.
					Action deductionAction = () => { EarningsAction(menuHeader); };
					_deductionCommands.Add(deductionAction);
					var btn = new MenuItem()
					{
						Command = new RelayCommand(deductionAction, CanDeduction),
						Label = menuHeader.HeaderName
					};
					deductionsDropdown.Items.Add(btn);
				}
				if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "0E1C69A5-7E6A-43CF-AB2D-05945B0BDC92").Permission)
				{
					AddGroup.Items.Add((earningsDropdown));
				}
				if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "0773F13C-3705-488A-B3C2-8E6C391584A2").Permission)
				{
					AddGroup.Items.Add(deductionsDropdown);
				}

				RaisePropertyChanged(() => AddGroup);
			}
		}

		/// <summary>
		/// Advance-cash headers, whether earning or deduction, open the cash advance screen with
		/// the deduction account type. Every other header opens the NavigateToSalesToCrew screen.
		/// There the account type is earning when the group name is exactly "Earnings" and
		/// deduction otherwise. The currency comes from the selected record, or null when none is
		/// selected.
		/// </summary>
		private void EarningsAction(OBColumnHeader menuHeader)
		{
			if (EnumsHelper.GetKeyValue(EarningDeductionTransactionType.Earnings_AdvanceCash) == menuHeader.HeaderId ||
				EnumsHelper.GetKeyValue(EarningDeductionTransactionType.Deduction_AdvanceCash) == menuHeader.HeaderId)
			{
				var param = new CrewOnboardParameters()
				{
					AccountCurrencyId = _selectedAccountDetails != null ? _selectedAccountDetails.AccountCurrency : null,
					VesselId = _vesselId,
					SelectedDate = this.SelectedTransactionMonth,
					AccountType = OBAccountType.OB_Deduction,
					TransactionType_PsnId = menuHeader.HeaderId,
					TransactionName = menuHeader.HeaderName,
					PayId = _payId,
				};
				VMService.ModuleNavigationService.OnboardCrewing.CashAdvanceNavigation(NavigationContext, param);
			}
			else
			{
				var param = new CrewOnboardParameters()
				{
					AccountCurrencyId = _selectedAccountDetails != null ? _selectedAccountDetails.AccountCurrency : null,
					IsEditMode = false,
					VesselId = _vesselId,
					SelectedDate = this.SelectedTransactionMonth.Date,
					AccountType =  menuHeader.GroupName.Equals("Earnings")?EvraTo.DataServices.Shared.Enumerations.Vessel.OBAccountType.OB_Earning : EvraTo.DataServices.Shared.Enumerations.Vessel.OBAccountType.OB_Deduction,
					TransactionType_PsnId = menuHeader.HeaderId,
					TransactionName = menuHeader.HeaderName,
					PayId = _payId
				};
				VMService.ModuleNavigationService.OnboardCrewing.NavigateToSalesToCrew(NavigationContext, param);
			}
		}
		#endregion

		#region Function Group
		/// <summary>
		/// Holds only a Submit button, and only for users with the matching security key
		/// permission; otherwise the group is empty.
		/// </summary>
		private MenuItemGroup CreateFunctionsGroup()
		{
			_functionGroup = new MenuItemGroup("");


			if (VMService.ModuleService.GetSecurityKey("OnboardCrewing",
				"D84328CE-6AD8-434D-BB8F-CDB1C2899659").Permission)
			{
				var submitMenuItem = new MenuItem("Submit", "Submit", "SubmitForApprovalJobGeometry", SubmitAccountCommand)
				{
					DisplaySize = DisplaySize.Small,
				};
				_functionGroup.Items.Add(submitMenuItem);
			}

			return _functionGroup;
		}
		#endregion

		#region Print Crew Earning Report

		/// <summary>
		/// Needs a vessel and a currency group with at least one button, which means earning
		/// records exist for the selected month.
		/// </summary>
		private bool CanPrintCrewEarningSummaryReport()
		{
			return !string.IsNullOrWhiteSpace(_vesselId) && SelectedTransactionMonth != null && AccountCurrencyGroup != null && AccountCurrencyGroup.Items != null && AccountCurrencyGroup.Items.Any();
		}

		/// <summary>
		/// Opens the shared report dialog for the earnings summary, passing the vessel, the month
		/// and the selectable date range.
		/// </summary>
		private void PrintCrewEarningSummaryReport()
		{
			var param = new OnboardCrewingStartParameter()
			{
				VesselId = _vesselId,
				OahId = null,
				AccountTypeId = EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.OBAccountType.OB_Earning),
				ReportId = EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.RPT_CrewEarningsSummaryReport),
				SelectableStartDate = SelectableStartDate,
				SelectableEndDate = SelectableEndDate,
				SelectedMonth = SelectedTransactionMonth,
				ReportName = null,
				ReportPopupTitle = "Crew Earnings Summary"
			};
			VMService.ModuleNavigationService.OnboardCrewing.NavigateCrewOnboardReportDialogView(NavigationContext, param);
		}
		#endregion

		#region Print Crew Deduction Report
		private bool CanPrintCrewDeductionSummaryReport()
		{
			return !string.IsNullOrWhiteSpace(_vesselId) && SelectedTransactionMonth != null && AccountCurrencyGroup != null && AccountCurrencyGroup.Items != null && AccountCurrencyGroup.Items.Any();
		}

		private void PrintCrewDeductionSummaryReport()
		{
			var param = new OnboardCrewingStartParameter()
			{
				VesselId = _vesselId,
				OahId = null,
				AccountTypeId = EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.OBAccountType.OB_Deduction),
				ReportId = EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.RPT_CrewDeductionSummaryReport),
				SelectableStartDate = SelectableStartDate,
				SelectableEndDate = SelectableEndDate,
				SelectedMonth = SelectedTransactionMonth,
				ReportName = null,
				ReportPopupTitle = "Crew Deductions Summary"
			};
			VMService.ModuleNavigationService.OnboardCrewing.NavigateCrewOnboardReportDialogView(NavigationContext, param);
		}

		#endregion

		#region Print Cash Advance Summary Report
		/// <summary>
		/// Unlike the earning and deduction summaries, this only needs a vessel, not loaded account
		/// records.
		/// </summary>
		private bool CanPrintCashAdvanceSummaryReport()
		{
			return !string.IsNullOrWhiteSpace(_vesselId) && SelectedTransactionMonth != null;
		}

		private void PrintCashAdvanceSummaryReport()
		{
			var param = new OnboardCrewingStartParameter()
			{
				VesselId = _vesselId,
				OahId = null,
				AccountTypeId = null,
				ReportId = EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.RPT_CashAdvanceSummaryReportOnBoard),
				SelectableStartDate = SelectableStartDate,
				SelectableEndDate = SelectableEndDate,
				SelectedMonth = SelectedTransactionMonth,
				ReportName = null,
				ReportPopupTitle = "Cash Advance Summary"
			};
			VMService.ModuleNavigationService.OnboardCrewing.NavigateCrewOnboardReportDialogView(NavigationContext, param);
		}
		#endregion

		#region Print Cash Advance Report

		private bool CanPrintCrewCashAdvanceReport()
		{
			return !string.IsNullOrWhiteSpace(_vesselId) && SelectedTransactionMonth != null;
		}

		/// <summary>
		/// Opens the crew cash advance report; a missing range bound falls back to the current
		/// time.
		/// </summary>
		private void PrintCrewCashAdvanceReport()
		{
			VMService.ModuleNavigationService.OnboardCrewing.NavigateCrewCashAdvanceReportNavigationView(
				NavigationContext,
				_vesselId,
				SelectedTransactionMonth,
				SelectableStartDate.HasValue ? SelectableStartDate.Value : DateTime.Now,
				SelectableEndDate.HasValue ? SelectableEndDate.Value : DateTime.Now
			);
		}

		#endregion

		#endregion

		/// <summary>
		/// Unregisters from the messenger first, so no refresh can start on a torn-down instance.
		/// It then releases the child view models and menus it owns and clears the cached lists and
		/// selections. The lazily built command fields are set back to null, so their getters would
		/// create new commands. The base cleanup runs last.
		/// </summary>
		public override void Cleanup()
		{
			Messenger.Default.Unregister<bool>(this, "RefreshAccountDetails", RefreshPage);
			if (_selectedVessel != null)
			{
				_selectedVessel = null;
			}
			if (_vesselSummaryDetails != null)
			{
				_vesselSummaryDetails.Cleanup();
				_vesselSummaryDetails = null;
			}
			if (_sideFilterView != null)
			{
				_sideFilterView.Cleanup();
				_sideFilterView = null;
			}
			if (_addGroup != null)
			{
				_addGroup.Cleanup();
				_addGroup = null;
			}
			if (_functionGroup != null)
			{
				_functionGroup.Cleanup();
				_functionGroup = null;
			}
			if (_reportMenuItem != null)
			{
				_reportMenuItem.Cleanup();
				_reportMenuItem = null;
			}
			if (_selectedAccountDetails != null)
			{
				_selectedAccountDetails = null;
			}
			if (_accountCurrencyGroup != null)
			{
				_accountCurrencyGroup.Cleanup();
				_accountCurrencyGroup = null;
			}
			if (_accountDetails != null)
			{
				_accountDetails.Clear();
				_accountDetails = null;
			}

			if (Earnings != null)
			{
				Earnings.Cleanup();
				Earnings = null;
			}

			if (Deduction != null)
			{
				Deduction.Cleanup();
				Deduction = null;
			}
			if (_selectedDeductionDetails != null)
			{
				_selectedDeductionDetails = null;
			}
			if (_selectedEarningDetails != null)
			{
				_selectedEarningDetails = null;
			}
			if (_selectedCashAccountDetails != null)
			{
				_selectedCashAccountDetails = null;
			}
			if(_earningCommands!=null)
			{
				_earningCommands.Clear();
				_earningCommands = null;
			}
			if(_deductionCommands!=null)
			{
				_deductionCommands.Clear();
				_deductionCommands = null;
			}
			if(_obColumnHeaderList!=null)
			{
				_obColumnHeaderList.Clear();
				_obColumnHeaderList = null;
			}
			_accountHistoryCommand = null;
			_submitAccountCommand = null;
			_refreshTransactionCommand = null;
			_printCrewEarningSummaryReportCommand = null;
			_printCrewDeductionSummaryReportCommand = null;
			_printCashAdvanceSummaryReportCommand = null;
			_printCrewCashAdvanceReportCommand = null;
			base.Cleanup();
		}
	}
}
