/*
 * Runs fixed-asset depreciation from a start screen in one of two modes: a single accounting
 * company picked from a list, or several companies (vessel mode) picked from a filtered side list.
 * RefreshAsync chooses the mode from its parameter, reads that mode's permission and loads the
 * matching company list. Choosing companies and a month-end posting date then enables the
 * dry-run/commit command. DryRun runs three server checks in parallel, then shows an error
 * listing, asks for confirmation, or queues a report-only or posting request. The queued request
 * id stays in _reportRequestId so the queue notification handler, subscribed in the constructor
 * and removed in Cleanup, can match the completion, show the outcome and reload the list.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Helpers;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetDepreciation
{
	/// <summary>
	/// FixedAssetDepreciationStartView ViewModel
	/// </summary>
	public class FixedAssetDepreciationStartViewModel : BaseNavigationViewModel
	{
		#region Fields

		/// <summary>
		/// Set by DryRun from the command parameter and read only when a matching queue response
		/// arrives, so it reflects the most recent run that was started, not necessarily the one
		/// being answered.
		/// </summary>
		private bool _isCommit = false;
		private SpecialisedObservableCollection<AccountingCompanyPreviewViewModel> _companyList;
		private DateTime? _depreciationPostingDate;
		private bool _hasRightsToProcessDepreciation;
		private SpecialisedObservableCollection<MenuItem> _viewAction;
		private VesselAccountingCompanyStartItemsFilterViewModel _sideListFilter;
		private bool _isVessel;
		/// <summary>
		/// Id returned by the last queued depreciation or dry-run request;
		/// RefreshAfterQueuingProcessCompleted ignores every queue response whose ResponseId
		/// differs from it.
		/// </summary>
		private string _reportRequestId = "";

		#endregion Fields

		#region Properties

		/// <summary>
		/// Gets or sets the accounting company list
		/// </summary>
		public SpecialisedObservableCollection<AccountingCompanyPreviewViewModel> CompanyList
		{
			get { return _companyList; }
			set { Set(() => CompanyList, ref _companyList, value); }
		}

		/// <summary>
		/// Any date assigned here is moved to the last day of its month, e.g. 10 Feb 2024 becomes
		/// 29 Feb 2024 because DaysInMonth(2024, 2) is 29; null is stored as is.
		/// </summary>
		public DateTime? DepreciationPostingDate
		{
			get { return _depreciationPostingDate; }
			set
			{
				if (Set(() => DepreciationPostingDate, ref _depreciationPostingDate, value))
				{
					if (DepreciationPostingDate.HasValue)
					{
						var monthDays = DateTime.DaysInMonth(
							DepreciationPostingDate.Value.Year,
							DepreciationPostingDate.Value.Month
							);
						// Reassigning re-enters this setter: the second pass changes 10 Feb to 29
						// Feb, and the third finds 29 Feb unchanged, so Set returns false and the
						// recursion stops. A month-end date always maps to itself, so this ends.
						DepreciationPostingDate = new DateTime(DepreciationPostingDate.Value.Year, DepreciationPostingDate.Value.Month, monthDays);
					}
				}
			}
		}

		public bool HasRightsToProcessDepreciation
		{
			get { return _hasRightsToProcessDepreciation; }
			set { Set(() => HasRightsToProcessDepreciation, ref _hasRightsToProcessDepreciation, value); }
		}

		/// <summary>
		/// Gets the View Action
		/// </summary>
		public SpecialisedObservableCollection<MenuItem> ViewAction
		{
			// Built once on first access; Cleanup nulls the field, so a later access builds a
			// fresh collection.
			get { return _viewAction ?? (_viewAction = new SpecialisedObservableCollection<MenuItem>(GetAllViewAction())); }
		}

		public VesselAccountingCompanyStartItemsFilterViewModel SideListFilter
		{
			get { return _sideListFilter; }
			set { Set(() => SideListFilter, ref _sideListFilter, value); }
		}

		public bool IsVessel
		{
			get { return _isVessel; }
			set { Set(() => IsVessel, ref _isVessel, value); }
		}

		#endregion Properties

		#region Commands

		private RelayCommand _viewCommitHistoryCommand;

		public RelayCommand ViewCommitHistoryCommand
		{
			// Opens the commit history view for the current mode; see ViewCommitHistory.
			get { return _viewCommitHistoryCommand ?? (_viewCommitHistoryCommand = new RelayCommand(ViewCommitHistory)); }
		}

		private RelayCommand<bool> _dryRunCommand;
		public RelayCommand<bool> DryRunCommand
		{
			// The bool parameter picks the action: false runs a report-only dry run, true commits
			// the posting. CanDryRun gates both the same way.
			get { return _dryRunCommand ?? (_dryRunCommand = new RelayCommand<bool>(DryRun, CanDryRun)); }
		}

		#endregion Commands

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the FixedAssetDepreciationStartViewModel class.
		/// </summary>
		public FixedAssetDepreciationStartViewModel()
			: base("Asset Depn/Amortisation", "Asset Depn/Amortisation",
					new ResourceIcon("FixedAssetDepreciationGeometry"))
		{
			// Completion messages for queued reports arrive through this event; Cleanup removes
			// the same handler, and both must stay paired or the service keeps calling into a
			// closed view model.
			ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived +=
				RefreshAfterQueuingProcessCompleted;
		}

		#endregion Constructor

		#region Methods

		/// <summary>
		/// The parameter can be a bool or JSON text holding an "IsVessel" key; any other shape
		/// leaves IsVessel false. For example {"IsVessel":true} gives a value whose text "True"
		/// parses to true, while an unparsable value parses to false.
		/// </summary>
		public override async Task RefreshAsync(object parameter)
		{
			IsVessel = false;
			if (parameter != null)
			{
				if (parameter is bool)
				{
					IsVessel = Convert.ToBoolean(parameter);
				}
				else
				{
					var input = parameter.ToString().ConvertJsonToObject<Dictionary<string, object>>();
					if (input.ContainsKey("IsVessel"))
					{
						var val = input["IsVessel"].ToString();
						bool o = false;
						bool.TryParse(val, out var result);
						o = result;
						IsVessel = o;
					}
				}
			}
			// In vessel mode the side filter gets GetVesselCompany as its callback, so later
			// filter changes reload the list. The first load uses the filter's menu item, or a
			// CompanySearch item when that chain is null. Each mode reads its own security key.
			if (IsVessel)
			{
				HasRightsToProcessDepreciation = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "3434EF4F-D20F-435E-9C7E-9A544AE10DE6").Permission;
				SideListFilter = new VesselAccountingCompanyStartItemsFilterViewModel(NavigationContext, new EntityAccountingCompanyStartParameter(), GetVesselCompany);
				await GetAllCompanyList(SideListFilter?.Filter?.Filter?.MenuItem ?? new UserMenuItem { UserMenuItemType = UserMenuItemType.CompanySearch });
			}
			else
			{
				HasRightsToProcessDepreciation = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "28E693A7-5E7A-4C6E-AFBE-FE5B224A4681").Permission;
				await GetCompanyList();
			}
			if (SideListFilter != null)
			{
				// Applied after the company list has loaded, on every refresh that has a side
				// filter.
				SideListFilter.IsVesselsOpen = false;
			}
			await base.RefreshAsync(parameter);
		}

		/// <summary>
		/// Only registers the date validation rule. AddValidationRules skips the work when a rule
		/// for the date already exists, so calling this again, as the queue completion handler does
		/// after a commit, adds no duplicate rule.
		/// </summary>
		protected override async void Initialise()
		{
			AddValidationRules();
		}

		#region Commands Methods

		/// <summary>
		/// The dry-run command's enabled state depends on the company selection, so selection
		/// handlers call this to re-query CanDryRun.
		/// </summary>
		public override void RaiseCommandChanges()
		{
			if (_dryRunCommand != null) _dryRunCommand.RaiseCanExecuteChanged();
			base.RaiseCommandChanges();
		}

		/// <summary>
		/// Side-filter callback: reloads the multi-company list for the menu item chosen in the
		/// filter.
		/// </summary>
		private async void GetVesselCompany(EntityAccountingCompanyStartParameter menuItem)
		{
			await GetAllCompanyList(menuItem.Filter.MenuItem);
		}

		/// <summary>
		/// Loads companies for vessel mode. It first cancels any running request and takes a new
		/// token, then fetches companies for the menu item and wraps each one. It subscribes to
		/// multi-selection changes, then fetches base currency and chart header for all ids in a
		/// second call. Cancellation of either call is swallowed.
		/// </summary>
		private async Task GetAllCompanyList(UserMenuItem menuItem)
		{
			var searchRequest = new AccountingCompanySearchRequest { IsQuickSearch = false, IsCalledForLookup = false };

			if (CompanyList != null) CompanyList.Cleanup();
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();

			try
			{
				AddIsBusy();
				var result = await VMService.DataService.AccountsServiceCoreAPI.GetExchangeRevalCoysByUser(menuItem, token);
				RemoveIsBusy();
				if (result != null && result.Any())
				{
					CompanyList = new SpecialisedObservableCollection<AccountingCompanyPreviewViewModel>(
						result.Select(l => new AccountingCompanyPreviewViewModel(l, NavigationContext)).ToList());
					CompanyList.OnSelectedItemsChanged += OnCompanyListSelectedItemsChanged;

					//Fetch base currency and chart header
					var request = new AccountCompanyDetailsRequest();
					// Ids are sent as one comma-joined string, e.g. companies A1 and B2 give
					// "A1,B2".
					request.COY_IDs = string.Join(",", result.Select(x => x.AccountingCompanyId));
					List<AccountCompanyRes> coyDetails = new List<AccountCompanyRes>();
					AddIsBusy();
					// The detail fetch has its own try block, so if it is cancelled the company
					// list is still shown, only without updated chart header and base currency.
					try
					{
						coyDetails = await VMService.DataService.AccountServiceOMNI.getAccountCompany(request, CreateCurrentCancelationToken());
					}
					catch (OperationCanceledException)
					{
					}
					finally
					{
						RemoveIsBusy();
					}
					if (coyDetails != null && coyDetails.Any())
					{
						foreach (var comp in CompanyList)
						{
							// Each company takes its values from the first detail row with the
							// same AccountingCompanyId; companies without a matching row keep what
							// the first call returned.
							if (comp != null && comp.Entity != null && coyDetails.Any(x => x.COY_ID == comp.Entity.AccountingCompanyId))
							{
								comp.Entity.ChartHeaderId = coyDetails.FirstOrDefault(x => x.COY_ID == comp.Entity.AccountingCompanyId).ChartId;
								comp.Entity.BaseCurrency = coyDetails.FirstOrDefault(x => x.COY_ID == comp.Entity.AccountingCompanyId).FunctionalCur;
							}
						}
					}
				}
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
		}

		/// <summary>
		/// Handles queue completions for this screen only, matched by request id. On success it
		/// shows the message, opens the produced file when it exists and, after a commit, re-runs
		/// Initialise and reloads the vessel list. On failure it shows the error and reloads the
		/// vessel list. The single-company list is not reloaded here, because
		/// ProcessFixedAssetDepreciation reloads it after queuing.
		/// </summary>
		private async void RefreshAfterQueuingProcessCompleted(object sender, CustomQueueResponse response)
		{
			if (response != null && string.Equals(response.ResponseId, _reportRequestId))
			{
				if (response.IsSuccess)
				{
					if (!string.IsNullOrWhiteSpace(response.MessageContent))
					{
						VMService.DialogService.AlertOnUI(MessageType.Success, response.MessageContent);
					}
					if (!string.IsNullOrWhiteSpace(response.FilePath) && File.Exists(response.FilePath))
					{
						// Hands the downloaded file path to Process.Start so it opens outside the
						// application.
						Process.Start(response.FilePath);
					}
					if (_isCommit)
					{
						Initialise();
						if (IsVessel)
							await GetAllCompanyList(SideListFilter?.Filter?.Filter?.MenuItem ?? new UserMenuItem { UserMenuItemType = UserMenuItemType.CompanySearch });
					}
				}
				else
				{
					if (!string.IsNullOrWhiteSpace(response.MessageContent))
					{
						VMService.DialogService.AlertOnUI(MessageType.Fail, response.MessageContent);
					}
					if (IsVessel)
						await GetAllCompanyList(SideListFilter?.Filter?.Filter?.MenuItem ?? new UserMenuItem { UserMenuItemType = UserMenuItemType.CompanySearch });
				}
			}
		}

		/// <summary>
		/// Loads companies for single-company mode. It subscribes to single-item selection rather
		/// than SelectedItems, and it makes no second detail call: BaseCurrency and ChartHeaderId
		/// stay as the service returned them.
		/// </summary>
		private async Task GetCompanyList()
		{
			var searchRequest = new AccountingCompanySearchRequest
			{
				IsQuickSearch = false,
				IsCalledForLookup = false,
			};
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();

			if (CompanyList != null) CompanyList.Cleanup();

			try
			{
				AddIsBusy();
				var result = await VMService.DataService.AccountsServiceCoreAPI.GetEntityAccCompanyByUser(searchRequest, token);
				RemoveIsBusy();
				if (result != null && result.Any())
				{
					CompanyList = new SpecialisedObservableCollection<AccountingCompanyPreviewViewModel>(result.Select(l => new AccountingCompanyPreviewViewModel(l, NavigationContext)).ToList());
					CompanyList.OnSelectedItemChanged += OnCompanyListSelectedItemChanged;
				}
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
		}

		/// <summary>
		/// The validation messages mention the selected company, so a new selection clears the old
		/// error, empties the date, re-adds the rule and refreshes the command state, in that
		/// order.
		/// </summary>
		private void OnCompanyListSelectedItemChanged(AccountingCompanyPreviewViewModel obj)
		{
			ResetValidation();
			DepreciationPostingDate = null;
			AddValidationRules();
			RaiseCommandChanges();
		}
		/// <summary>
		/// In multi-selection mode the date and validation are reset only when the selection
		/// becomes empty; adding or removing companies otherwise keeps the chosen date. The command
		/// state is refreshed in every case.
		/// </summary>
		private void OnCompanyListSelectedItemsChanged()
		{
			if (CompanyList != null && (CompanyList.SelectedItems == null || !CompanyList.SelectedItems.Any()))
			{
				ResetValidation();
				DepreciationPostingDate = null;
				AddValidationRules();
			}
			RaiseCommandChanges();
		}

		/// <summary>
		/// Fetches the asset errors that block depreciation for the given companies and date;
		/// DryRun shows these in an error listing dialog.
		/// </summary>
		public async Task<List<AssetsErrorListingResponse>> GetAssetsErrorListing(List<string> accountingCompanyIds,
			DateTime? depreciationDate, CancellationToken token)
		{
			var assetErrorList = await
							 VMService.DataService.AccountsServiceCoreAPI.GetAssetsErrorListing(
								 new GetAssetsErrorListingRequest
								 {
									 AccountingCompanyIds = accountingCompanyIds,
									 DepreciationDate = depreciationDate
								 }, token);
			return assetErrorList;
		}

		/// <summary>
		/// Returns one lookup per company, and DryRun treats a SortOrder above zero as unrecorded
		/// assets. In vessel mode every non-null entry is flagged IsSearchLineCoyId before sending;
		/// this changes the caller's list items.
		/// </summary>
		public async Task<List<Lookup>> GetUnrecordedAssetCountByCoyId(List<MultiCoyAssetDepreciationRequest> coyWithChartHeader, DateTime? depreciationDate, CancellationToken token)
		{
			if (IsVessel)
			{
				if (coyWithChartHeader != null && coyWithChartHeader.Any())
				{
					foreach (var coy in coyWithChartHeader)
					{
						if (coy != null)
						{
							coy.IsSearchLineCoyId = true;
						}
					}
				}
			}
			var countOfUnrecordedAsset = await
								VMService.DataService.AccountsServiceCoreAPI.GetUnrecordedAssetCountByCoyId(new GetUnrecordedAssetCountByCoyIdRequest
								{
									CoyWithChartHeader = coyWithChartHeader,
									AccrualDate = depreciationDate
								}, token);
			return countOfUnrecordedAsset;
		}

		/// <summary>
		/// Ledger-side counterpart of the unrecorded-asset count, keyed by company ids only.
		/// </summary>
		public async Task<List<Lookup>> GetUnrecordedLedgerAssetCountByCoyId(List<string> accountingCompanyIds, DateTime? depreciationDate, CancellationToken token)
		{

			var countOfUnrecordedAsset = await
								VMService.DataService.AccountsServiceCoreAPI.GetUnrecordedLedgerAssetCountByCoyId(new GetUnrecordedLedgerAssetCountByCoyIdRequest
								{
									AccountingCompanyIds = accountingCompanyIds,
									AccrualDate = depreciationDate
								}, token);
			return countOfUnrecordedAsset;
		}

		/// <summary>
		/// Validate is expected to reject a missing date through the rule in AddValidationRules, so
		/// DepreciationPostingDate.Value is read only after that check passes. In vessel mode
		/// accountingCompanyId and baseCurrency stay empty strings, and the processing methods read
		/// SelectedItems instead.
		/// </summary>
		private async void DryRun(bool isCommit)
		{
			_isCommit = isCommit;
			if (Validate())
			{
				string accountingCompanyId = "";
				string baseCurrency = "";
				string chartHeaderId = "";
				DateTime selectedDepreciationDate = DepreciationPostingDate.Value;
				var accountingCompanyIds = new List<string>();
				var coyWithChartHeader = new List<MultiCoyAssetDepreciationRequest>();
				if (!IsVessel)
				{
					accountingCompanyId = CompanyList.SelectedItem.AccountingCompanyId;
					accountingCompanyIds.Add(accountingCompanyId);
					baseCurrency = CompanyList.SelectedItem.BaseCurrency;
					chartHeaderId = CompanyList.SelectedItem.ChartHeaderId;
					coyWithChartHeader.Add(
						new MultiCoyAssetDepreciationRequest
						{
							AccountingCompanyId = accountingCompanyId,
							ChartHeaderId = chartHeaderId
						});
				}
				else
				{
					accountingCompanyIds = CompanyList.SelectedItems.Select(x => x.AccountingCompanyId).ToList();
					coyWithChartHeader = CompanyList.SelectedItems.Select(x => new MultiCoyAssetDepreciationRequest
					{
						AccountingCompanyId = x.AccountingCompanyId,
						ChartHeaderId = x.ChartHeaderId
					}).ToList();
				}

				ReleaseCurrentCancelationToken();
				Task<List<AssetsErrorListingResponse>> errorListTask = null;
				Task<List<Lookup>> assetCountTask = null;
				Task<List<Lookup>> ledgerAssetCountTask = null;
				var token = CreateCurrentCancelationToken();
				try
				{
					AddIsBusy();
					// The three checks run in parallel under one token. After a cancellation some
					// results may be missing, so the run stops below.
					await Task.WhenAll(new Task[]
					{
						errorListTask = GetAssetsErrorListing(accountingCompanyIds, selectedDepreciationDate, token),
						assetCountTask = GetUnrecordedAssetCountByCoyId(coyWithChartHeader, selectedDepreciationDate, token),
						ledgerAssetCountTask = GetUnrecordedLedgerAssetCountByCoyId(accountingCompanyIds, selectedDepreciationDate, token)
					}).WithCatchCancellation();
				}
				catch (OperationCanceledException) { }
				finally
				{
					RemoveIsBusy();
				}

				// If any check did not run to completion, because it was cancelled, failed or
				// never started, the run stops here without a message, since a missing result
				// cannot be trusted.
				if (errorListTask?.Status != TaskStatus.RanToCompletion || assetCountTask?.Status != TaskStatus.RanToCompletion ||
					ledgerAssetCountTask?.Status != TaskStatus.RanToCompletion)
				{
					return;
				}

				// Any lookup with SortOrder above zero means unrecorded assets, e.g. counts [0, 3]
				// stop a commit. A dry run can still continue in that case.
				if (assetCountTask?.Result != null && assetCountTask.Result.Any(x => x.SortOrder > 0) ||
					ledgerAssetCountTask?.Result != null && ledgerAssetCountTask.Result.Any(x => x.SortOrder > 0)
					)
				{
					if (isCommit)
					{
						VMService.DialogService.AlertOnUI(MessageType.Fail, IsVessel ? "You cannot proceed with Commit Depreciation as there are unrecorded assets for some of the accounting companies." : "You cannot proceed with Commit Depreciation as there are unrecorded assets for this accounting company.");
						return;
					}

					// Asset errors take precedence over the confirmation. Vessel mode removes the
					// single-company keys and opens the multi-company error dialog.
					if (errorListTask?.Result != null && errorListTask.Result.Any())
					{
						var parameterDictionary = new Dictionary<string, object>
						{
							{ "AssetErrorList", errorListTask.Result},
							{ "AccountingCompanyId", accountingCompanyId},
							{ "AccountingCompanyName", CompanyList.SelectedItem?.AccountingCompanyName}
						};

						if (IsVessel)
						{
							parameterDictionary.Remove("AccountingCompanyId");
							parameterDictionary.Remove("AccountingCompanyName");
							VMService.ModuleNavigationService.AccountMaintenance.NavigateFixedAssetsMultiCoyErrorsDialogView(NavigationContext, parameterDictionary);
						}
						else
							VMService.ModuleNavigationService.AccountMaintenance.FixedAssetsErrorListingDialogView(NavigationContext, parameterDictionary);
					}
					else
					{
						// The dry run starts only if the dialog returns true; its task is not
						// awaited, so failures surface through its own alerts.
						var dialogParameters = new DialogParameters
						{
							Content = IsVessel ? "There are unrecorded assets for some of the accounting companies. Are you sure you want to process dry run?" : "There are unrecorded assets for this accounting company. Are you sure you want to process dry run?",
							CancelButtonContent = "No",
							OkButtonContent = "Yes",
							Closed = returnValue =>
							{
								if (object.Equals(returnValue, true))
								{
									var _ = ProcessDryRunForCompany(accountingCompanyId, baseCurrency, selectedDepreciationDate);
								}
							}
						};
						VMService.DialogService.Confirm(dialogParameters);
					}
				}
				else
				{
					// With no unrecorded assets, errors still open the listing for both dry run
					// and commit, so a commit is never posted while the error list has entries.
					if (errorListTask?.Result != null && errorListTask.Result.Any())
					{
						var parameterDictionary = new Dictionary<string, object>
						{
							{ "AssetErrorList", errorListTask.Result},
							{ "AccountingCompanyId", accountingCompanyId},
							{ "AccountingCompanyName", CompanyList.SelectedItem?.AccountingCompanyName}
						};

						if (IsVessel)
						{
							parameterDictionary.Remove("AccountingCompanyId");
							parameterDictionary.Remove("AccountingCompanyName");
							VMService.ModuleNavigationService.AccountMaintenance.NavigateFixedAssetsMultiCoyErrorsDialogView(NavigationContext, parameterDictionary);
						}
						else
							VMService.ModuleNavigationService.AccountMaintenance.FixedAssetsErrorListingDialogView(NavigationContext, parameterDictionary);
					}
					else
					{
						if (isCommit)
						{
							// Posting to the ledger happens only after the user confirms with Yes.
							var dialogParameters = new DialogParameters
							{	
								Content = "This option will post all valid depreciation amount to ledger. Continue?",								
								CancelButtonContent = "No",
								OkButtonContent = "Yes",
								Closed = returnValue =>
								{
									if (object.Equals(returnValue, true))
									{
										var _ = ProcessFixedAssetDepreciation(accountingCompanyId, baseCurrency, selectedDepreciationDate);
									}
								}
							};
							VMService.DialogService.Confirm(dialogParameters);
						}
						else
						{
							// A dry run without unrecorded assets or errors starts at once with no
							// prompt.
							var taskList = ProcessDryRunForCompany(accountingCompanyId, baseCurrency, selectedDepreciationDate);
						}
					}
				}
			}
		}

		/// <summary>
		/// Queues a report-only run (IsReportOnly true) and cancels any earlier request first. In
		/// vessel mode the id and currency arguments are ignored and each selected company, with
		/// its vessel name, is sent. An empty returned id counts as failure; a non-empty one is
		/// stored and announced for download.
		/// </summary>
		private async Task ProcessDryRunForCompany(string accountingCompanyId, string baseCurrency, DateTime selectedDepreciationDate)
		{
			ReleaseCurrentCancelationToken();
			var cancelToken = CreateCurrentCancelationToken();
			var coyDetails = new List<MultiCoyAssetDepreciationRequest>();
			if (IsVessel)
			{
				coyDetails.AddRange(CompanyList.SelectedItems.Select(x => new MultiCoyAssetDepreciationRequest { AccountingCompanyId = x.AccountingCompanyId, BaseCurrency = x.BaseCurrency, VesselName = x.VesselName }));
			}
			else
			{
				coyDetails.Add(new MultiCoyAssetDepreciationRequest { AccountingCompanyId = accountingCompanyId, BaseCurrency = baseCurrency });
			}
			try
			{
				AddIsBusy();
				_reportRequestId =
					await VMService.DataService.AccountsServiceCoreAPI.ProcessFixedAssetDepreciation(
						new FixedAssetDepreciationRequest
						{
							CoyDetails = coyDetails,
							DepreciationDate = selectedDepreciationDate,
							IsReportOnly = true,
							ReportFileName = IsVessel ? EnumsHelper.GetKeyValue(ReportMaster.FixedAssetMultiCompanyDepreciationReport) : EnumsHelper.GetKeyValue(ReportMaster.FixedAssetDepreciationReport),
							IsForVessel = IsVessel

						}, cancelToken);
				if (!string.IsNullOrWhiteSpace(_reportRequestId))
				{
					VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
					SendRequestMessenger(_reportRequestId);
				}
				else
				{
					VMService.DialogService.AlertOnUI(MessageType.Fail, "The request could not be completed. Please try again.");
				}
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
		}

		/// <summary>
		/// Broadcasts the queued id, scoped to this navigation context, so the file is opened and
		/// the success message is shown once the report is generated.
		/// </summary>
		private void SendRequestMessenger(string reportRequestId)
		{
			var customQueueRequest = new CustomQueueRequest
			{
				RequestId = reportRequestId,
				OpenDownloadedFile = true,
				ShowFileDownloadedMessage = true,
				SuccessMessage = "Report generated successfully.",
			};
			Messenger.Default.Send(
				new EntityChangedMessage<CustomQueueRequest>(customQueueRequest,
				ChangeTypes.Generate, NavigationContext.ID));
		}

		/// <summary>
		/// Same request as ProcessDryRunForCompany but with IsReportOnly false, so depreciation is
		/// posted. The company list is reloaded afterwards whatever the outcome: awaited in vessel
		/// mode, started without awaiting in single-company mode.
		/// </summary>
		private async Task ProcessFixedAssetDepreciation(string accountingCompanyId, string baseCurrency, DateTime selectedDepreciationDate)
		{
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();
			var coyDetails = new List<MultiCoyAssetDepreciationRequest>();
			if (IsVessel)
			{
				coyDetails.AddRange(CompanyList.SelectedItems.Select(x => new MultiCoyAssetDepreciationRequest { AccountingCompanyId = x.AccountingCompanyId, BaseCurrency = x.BaseCurrency, VesselName = x.VesselName }));
			}
			else
			{
				coyDetails.Add(new MultiCoyAssetDepreciationRequest { AccountingCompanyId = accountingCompanyId, BaseCurrency = baseCurrency });
			}
			try
			{
				AddIsBusy();
				_reportRequestId =
					await VMService.DataService.AccountsServiceCoreAPI.ProcessFixedAssetDepreciation(
						new FixedAssetDepreciationRequest
						{
							CoyDetails = coyDetails,
							DepreciationDate = selectedDepreciationDate,
							IsReportOnly = false,
							ReportFileName = IsVessel ? EnumsHelper.GetKeyValue(ReportMaster.FixedAssetMultiCompanyDepreciationReport) : EnumsHelper.GetKeyValue(ReportMaster.FixedAssetDepreciationReport),
							IsForVessel = IsVessel
						}
						, token);
				if (!string.IsNullOrWhiteSpace(_reportRequestId))
				{
					VMService.DialogService.AlertOnUI(MessageType.Success, "The depreciation posting is requested.");
					SendRequestMessenger(_reportRequestId);
				}
				else
				{
					VMService.DialogService.AlertOnUI(MessageType.Fail, "The depreciation posting was failed.");
				}
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
			if (IsVessel)
			{
				await GetAllCompanyList(SideListFilter?.Filter?.Filter?.MenuItem ?? new UserMenuItem { UserMenuItemType = UserMenuItemType.CompanySearch });
			}
			else
			{
				var taskList = GetCompanyList();
			}
		}

		/// <summary>
		/// The same condition applies to dry run and commit: at least one selected company in
		/// vessel mode, or a selected item otherwise.
		/// </summary>
		private bool CanDryRun(bool isCommit)
		{
			return CompanyList != null && ((IsVessel && CompanyList.SelectedItems != null && CompanyList.SelectedItems.Any()) || (!IsVessel && CompanyList.SelectedItem != null));
		}

		/// <summary>
		/// Adds all validation rules for the current view model
		/// </summary>
		private void AddValidationRules()
		{
			// The two allowed dates are computed once, from DateTime.Now, when the rule is added,
			// e.g. on 15 Mar 2024 they are 31 Mar and 29 Feb at midnight, matching the snapped
			// posting date. The closure keeps them until ResetValidation and AddValidationRules
			// run again on a selection change.
			var currentMonthEndDate = DateTime.Now;
			currentMonthEndDate = new DateTime(currentMonthEndDate.Year, currentMonthEndDate.Month, DateTime.DaysInMonth(currentMonthEndDate.Year, currentMonthEndDate.Month));
			var previousMonthLastDate = DateTime.Now.AddMonths(-1);
			previousMonthLastDate = new DateTime(previousMonthLastDate.Year, previousMonthLastDate.Month, DateTime.DaysInMonth(previousMonthLastDate.Year, previousMonthLastDate.Month));

			// Keying on the property name prevents a second rule for the same date when this runs
			// repeatedly.
			if (ValidationRules != null && !ValidationRules.ContainsKey(GetPropertyName(() => DepreciationPostingDate)))
			{
				// Checks run in order and the first failure wins: missing date, then the month
				// window, then the last depreciation date. Returning null means valid.
				AddPropertyValidation(() => DepreciationPostingDate, () =>
				{
					if (!DepreciationPostingDate.HasValue)
					{
						return "Depreciation date is missing.";
					}
					if(IsVessel && CompanyList != null && CompanyList.SelectedItems != null && CompanyList.SelectedItems.Any())
					{
						if (DepreciationPostingDate != previousMonthLastDate && DepreciationPostingDate != currentMonthEndDate)
						{
							return "Depreciation date must be the last day of the previous month or current month,\n And it must be greater than the last depreciation date of all the selected accounting companies.";
						}
					}
					if(!IsVessel && CompanyList != null && CompanyList.SelectedItem != null)
					{
						if (DepreciationPostingDate != previousMonthLastDate && DepreciationPostingDate != currentMonthEndDate)
						{
							return string.Format("Depreciation date must be last day of previous month or current month and it must be greater than last depreciation date for accounting company {0}." , CompanyList.SelectedItem.AccountingCompanyId ?? "");
						}
					}
					if (IsVessel && CompanyList != null && CompanyList.SelectedItems != null && CompanyList.SelectedItems.Any())
					{
						// Max skips null dates, so with max 31 Jan a date of 29 Feb passes and 31
						// Jan fails. If every selected company has a null date, the comparison is
						// false and the date passes.
						var maxDepreciationDate = CompanyList.SelectedItems.Max(x => x.LastDepreciationDate);
						if (maxDepreciationDate >= DepreciationPostingDate)
						{
							return $"The depreciation date {DepreciationPostingDate.Value.Date.ToString(Constants.ApplicationDateFormat)} is the same or earlier than the last depreciation date of some of the selected accounting companies.";
						}
					}
					else if (!IsVessel && CompanyList != null && CompanyList.SelectedItem != null && CompanyList.SelectedItem.LastDepreciationDate != null)
					{
						// Single-company mode splits the failure into equal-to and earlier-than
						// messages; a null last date skips both checks.
						if (CompanyList.SelectedItem.LastDepreciationDate == DepreciationPostingDate)
						{
							return $"The depreciation date {DepreciationPostingDate.Value.Date.ToString(Constants.ApplicationDateFormat)} is same as the date of last depreciation {CompanyList.SelectedItem.LastDepreciationDate.Value.Date.ToString(Constants.ApplicationDateFormat)} for accounting company {(CompanyList.SelectedItem.AccountingCompanyId ?? "")}.";
						}
						if (CompanyList.SelectedItem.LastDepreciationDate > DepreciationPostingDate)
						{
							return $"The depreciation date {DepreciationPostingDate.Value.Date.ToString(Constants.ApplicationDateFormat)} is earlier than the date of last depreciation {CompanyList.SelectedItem.LastDepreciationDate.Value.Date.ToString(Constants.ApplicationDateFormat)} for accounting company {(CompanyList.SelectedItem.AccountingCompanyId ?? "")}.";
						}
					}
					return null;
				});
			}
		}

		/// <summary>
		/// Opens the commit history, passing IsVessel so that view can use the same mode.
		/// </summary>
		private void ViewCommitHistory()
		{
			var parameterDictionary = new Dictionary<string, object>{
					{ "IsVessel", IsVessel}
				};
			VMService.ModuleNavigationService.AccountMaintenance.FixedAssetDepreciationHistoryView(NavigationContext, parameterDictionary);
		}

		/// <summary>
		/// The screen's action bar has a single entry that opens asset maintenance.
		/// </summary>
		private List<MenuItem> GetAllViewAction()
		{
			var menuItem = new List<MenuItem>();

			menuItem.Add(new MenuItem
			{
				Command = new RelayCommand(NavigateFixedAssetMaintenance),
				Label = "Asset Maintenance",
				DisplaySize = DisplaySize.Large,
				ToolTip = "Asset Maintenance",
				Icon = "FixedAssetsGeometry"
			});

			return menuItem;
		}

		/// <summary>
		/// Opens the vessel or single-company asset maintenance screen, following the current mode.
		/// </summary>
		private void NavigateFixedAssetMaintenance()
		{
			if (IsVessel)
			{
				VMService.ModuleNavigationService.AccountMaintenance.NavigateVesselFixedAssetMaintenanceStartView();
			}
			else
			{
				VMService.ModuleNavigationService.AccountMaintenance.NavigateFixedAssetMaintenanceStartView();
			}
		}

		#endregion Commands Methods

		/// <summary>
		/// Cleansup data before closing the view model
		/// </summary>
		public override void Cleanup()
		{
			// Must run before the view model is dropped, otherwise the notification service still
			// holds this handler and completion alerts keep firing for a closed screen.
			ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -=
				RefreshAfterQueuingProcessCompleted;
			if (_companyList != null)
			{
				_companyList.Cleanup();
				_companyList = null;
			}

			if (_viewAction != null)
			{
				_viewAction.Cleanup();
				_viewAction = null;
			}

			if (_sideListFilter != null)
			{
				_sideListFilter.Cleanup();
				_sideListFilter = null;
			}

			// Nulling the commands makes the lazy getters build new instances if the view model is
			// used again.
			_dryRunCommand = null;
			_viewCommitHistoryCommand = null;

			base.Cleanup();
		}

		#endregion Methods
	}
}
