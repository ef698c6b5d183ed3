/*
 * Switches a procurement tile between budget and order-status content by navigating a Prism region
 * and announcing which content is shown. A user choice goes through NavigateToContentCommand to
 * Navigate, which requests the view, publishes a RefreshContentRequestEvent with tab 1 for budget
 * or 2 for order status, and sends the content type over the MvvmLight messenger. Refresh receives
 * dashboard parameters, keeps the last accepted filter, type, tab and additional property, and
 * re-navigates when they differ or a forcing flag is set. Cleanup removes every region from the
 * region manager before the base cleanup.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Prism.Regions;
using System.Linq;
using System.Windows.Input;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.Events;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement
{
		internal class ProcurementAndBudgetViewModel : TileViewModel
		{
				/// <summary>
				/// These fields hold the values from the last accepted Refresh; the next Refresh
				/// compares incoming parameters with them to decide whether to re-navigate.
				/// </summary>
				private string _selectedId = string.Empty;
				private string _additionalProperty = string.Empty;
				private DashboardContentParameters _navParameter;
				private int _typeId;
				private int _tabIndex;
				private int _currentFilter;
				/// <summary>
				/// Stays false until the first accepted Refresh, so that first qualifying call
				/// passes even when every compared value matches the defaults.
				/// </summary>
				private bool _isInitialised;
				private readonly IRegionManager _regionManager;
				private IEventAggregator _eventAggregator;
				private ProcurementContentType _currentContentType;


				/// <summary>
				/// Initializes a new instance of the <see cref="ProcurementAndBudgetViewModel"/> class.
				/// </summary>
				/// <param name="regionManager">The region manager.</param>
				/// <param name="eventAggregator">The event aggregator.</param>
				public ProcurementAndBudgetViewModel(IRegionManager regionManager, IEventAggregator eventAggregator)
						: base(eventAggregator, "ProcurementAndBudgetView", true)
				{
						_regionManager = regionManager;
						_eventAggregator = eventAggregator;
						InitializeCommands();
				}



				/// <summary>
				/// Gets the navigate to content command.
				/// </summary>
				/// <value>
				/// The navigate to content command.
				/// </value>
				public ICommand NavigateToContentCommand { get; set; }



				/// <summary>
				/// Gets the current content type.
				/// </summary>
				/// <value>
				/// The current content type.
				/// </value>
				public ProcurementContentType CurrentContentType
				{
						get
						{
								return _currentContentType;
						}
						set
						{
								Set(ref _currentContentType, value, nameof(CurrentContentType));
								// The command does not re-check by itself which content can be chosen.
								(NavigateToContentCommand as RelayCommand<ProcurementContentType>)?.RaiseCanExecuteChanged();
						}
				}

				/// <summary>
				/// Navigates to content execute.
				/// </summary>
				/// <param name="contentType">Type of the content.</param>
				private void NavigateToContentExecute(ProcurementContentType contentType)
				{
						// Navigate runs before CurrentContentType is set, and the setter then
						// raises CanExecuteChanged so the option just chosen becomes unavailable.
						Navigate(contentType);
						CurrentContentType = contentType;
				}

				/// <summary>
				/// Navigates to content can execute.
				/// </summary>
				/// <param name="contentType">Type of the content.</param>
				/// <returns></returns>
				private bool NavigateToContentCanExecute(ProcurementContentType contentType)
				{
						// Only the content not currently shown can execute; while Budget is shown,
						// only OrderStatus is enabled.
						return contentType != CurrentContentType;
				}

				/// <summary>
				/// Initializes the commands.
				/// </summary>
				private void InitializeCommands()
				{
						NavigateToContentCommand = new RelayCommand<ProcurementContentType>(NavigateToContentExecute, NavigateToContentCanExecute);
				}

				/// <summary>
				/// Navigates the specified content type.
				/// </summary>
				/// <param name="contentType">Type of the content.</param>
				private void Navigate(ProcurementContentType contentType)
				{
						string viewName = contentType == ProcurementContentType.Budget ? "ProcurementBudgetView" : "ProcurementOrderStatusView";
						_regionManager.RequestNavigate("Dashboard.Superintendent.ProcurementContentRegion", viewName);

						if (contentType == ProcurementContentType.Budget)
						{
								// Tab index 1 stands for budget and 2 for order status, matching
								// Refresh, which treats TabIndex 2 as order status and any other
								// value as budget.
								_eventAggregator.GetEvent<RefreshContentRequestEvent>().Publish(new DashboardContentParameters { TabIndex = 1 });
								Messenger.Default.Send(new DashboardContentParameters { ContentType = "Budget" }, "GetCurrentContentType");
						}
						else
						{
								_eventAggregator.GetEvent<RefreshContentRequestEvent>().Publish(new DashboardContentParameters { TabIndex = 2 });
								Messenger.Default.Send(new DashboardContentParameters { ContentType = "OrderStatus" }, "GetCurrentContentType");
						}
				}



				/// <summary>
				/// Refreshes the specified parameter.
				/// </summary>
				/// <param name="parameter">The parameter.</param>
				public override void Refresh(DashboardContentParameters parameter)
				{
						// Stored before the check, so a rejected or null parameter still replaces
						// the previous one.
						_navParameter = parameter;
						// Accepted only with IsAlwaysRefresh set, IsProcurementMaxView clear and
						// an empty or order-status ViewKey, plus a change or a forcing flag.
						// Example: same SelectedFilterId, stored filter 0, incoming FilterIndex 3,
						// so the second clause passes and the view is re-navigated.
						if (parameter != null && parameter.IsAlwaysRefresh && !parameter.IsProcurementMaxView && (string.IsNullOrWhiteSpace(parameter.ViewKey) || (!string.IsNullOrWhiteSpace(parameter.ViewKey) && parameter.ViewKey.Equals("ProcurementOrderStatusView"))) && ((parameter.SelectedFilterId != _selectedId && parameter.TypeId != 0)
								|| (parameter.SelectedFilterId == _selectedId && (_currentFilter != parameter.FilterIndex.GetValueOrDefault() || _additionalProperty != parameter.AdditionalProperty))
								|| parameter.TypeId != _typeId || parameter.IsAutoRefresh || !_isInitialised || parameter.IsMaxOrderStatusRefresh
								|| parameter.TabIndex != _tabIndex))
						{
								// Clears the flag on the caller's object so a later Refresh with
								// the same instance is not accepted because of this flag alone.
								parameter.IsMaxOrderStatusRefresh = false;
								_isInitialised = true;
								_selectedId = _navParameter.SelectedFilterId;
								_typeId = _navParameter.TypeId;
								_tabIndex = _navParameter.TabIndex.GetValueOrDefault();
								_additionalProperty = _navParameter.AdditionalProperty;
								_currentFilter = _navParameter.FilterIndex.GetValueOrDefault();

								// Order status gets the whole parameter object as the
								// "RefreshParameter" navigation parameter; budget is navigated
								// without parameters.
								if (_navParameter != null && _navParameter.TabIndex == 2)
								{
										CurrentContentType = ProcurementContentType.OrderStatus;
										NavigationParameters param = new NavigationParameters { { "RefreshParameter", _navParameter } };
										if (_regionManager != null)
												_regionManager.RequestNavigate("Dashboard.Superintendent.ProcurementContentRegion", "ProcurementOrderStatusView", param);
								}
								else
								{
										CurrentContentType = ProcurementContentType.Budget;
										if (_regionManager != null)
												_regionManager.RequestNavigate("Dashboard.Superintendent.ProcurementContentRegion", "ProcurementBudgetView");
								}

						}
						// Called on every Refresh, including rejected and null parameters.
						base.Refresh(parameter);
				}

				/// <summary>
				/// Cleanups this instance.
				/// </summary>
				public override void Cleanup()
				{
						// Removes every region known to the manager, not only the procurement
						// content region; the loop walks a ToList copy so removals do not change
						// the sequence being enumerated.
						if (_regionManager != null && _regionManager.Regions != null && _regionManager.Regions.Any())
						{
								foreach (var item in _regionManager.Regions.ToList())
								{
										_regionManager.Regions.Remove(item.Name);
								}
						}
						NavigateToContentCommand = null;
						base.Cleanup();
				}



		}
}
