using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Prism.Regions;
using System.Windows.Input;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.Events;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement
{
		internal class ProcurementAndBudgetMaxViewModel : TileViewModel
		{
				private int _typeId;
				private int _tabIndex;
				private int _currentFilter;
				private bool _isInitialised;
				private string _selectedId = string.Empty;
				private string _additionalProperty = string.Empty;
				private DashboardContentParameters _navParameter;
				private readonly IRegionManager _regionManager;
				private IEventAggregator _eventAggregator;
				private ProcurementContentType _currentContentType;
				private string _currentVesselId;
				private int _currentTab;

				/// <summary>
				/// Initializes a new instance of the <see cref="ProcurementAndBudgetMaxViewModel"/> class.
				/// </summary>
				/// <param name="regionManager">The region manager.</param>
				/// <param name="eventAggregator">The event aggregator.</param>
				public ProcurementAndBudgetMaxViewModel(IRegionManager regionManager, IEventAggregator eventAggregator)
						: base(eventAggregator, "ProcurementAndBudgetMaxView", true)
				{
						_regionManager = regionManager;
						_eventAggregator = eventAggregator;
						// Keeps _currentTab in step with CurrentContentType; detached in Cleanup.
						PropertyChanged += ProcurementAndBudgetMaxViewModel_PropertyChanged;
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
						}
				}

				/// <summary>
				/// Navigates to content execute.
				/// </summary>
				/// <param name="contentType">Type of the content.</param>
				private void NavigateToContentExecute(ProcurementContentType contentType)
				{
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
						// Disables the button for the content already shown, so re-clicking the
						// active tab does not navigate or republish.
						return contentType != CurrentContentType;
				}

				/// <summary>
				/// Handles the PropertyChanged event of the ProcurementAndBudgetMaxViewModel control.
				/// </summary>
				/// <param name="sender">The source of the event.</param>
				/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
				private void ProcurementAndBudgetMaxViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
				{
						switch (e.PropertyName)
						{
								case nameof(CurrentContentType):
										// Budget maps to 0 and everything else to 1 here.
										if (CurrentContentType == ProcurementContentType.Budget)
												_currentTab = 0;
										else
												_currentTab = 1;
										break;
						}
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
						string viewName = contentType == ProcurementContentType.Budget ? "ProcurementBudgetMaxView" : "ProcurementOrderStatusView";
						// Tab numbering here is 1 for Budget and 2 for OrderStatus, which differs
						// from the 0/1 the PropertyChanged handler assigns; whichever ran last
						// wins.
						_currentTab = contentType == ProcurementContentType.Budget ? 1 : 2;
						if (contentType == ProcurementContentType.Budget)
						{
								Messenger.Default.Send(new DashboardContentParameters { ContentType = "Budget" }, "GetCurrentContentType");
								_regionManager.RequestNavigate("Dashboard.Superintendent.ProcurementMaxContentRegion", viewName);
								// The refresh request carries the current filter and the last
								// AdditionalProperty so the budget view reloads with the same
								// selection; an empty string is sent before any Refresh.
								_eventAggregator.GetEvent<RefreshContentRequestEvent>().Publish(new DashboardContentParameters { TabIndex = _currentTab, FilterIndex = this.FilterIndex, ViewKey = "ProcurementBudgetMaxView", AdditionalProperty = _navParameter != null ? _navParameter.AdditionalProperty : string.Empty });
						}
						else
						{
								// Mutates the parameter object received in Refresh, so the same
								// instance passed by the publisher also sees the new ViewKey and
								// TabIndex. Before any Refresh, a fresh parameter object is used.
								if (_navParameter == null)
										_navParameter = new DashboardContentParameters();
								_navParameter.ViewKey = "ProcurementOrderStatusView";
								_navParameter.TabIndex = _currentTab;
								Messenger.Default.Send(new DashboardContentParameters { ContentType = "OrderStatus" }, "GetCurrentContentType");
								NavigationParameters param = new NavigationParameters { { "RefreshParameter", _navParameter } };
								if (_regionManager != null)
										_regionManager.RequestNavigate("Dashboard.Superintendent.ProcurementMaxContentRegion", "ProcurementOrderStatusView", param);
						}
				}

				/// <summary>
				/// Refreshes the specified parameter.
				/// </summary>
				/// <param name="parameter">The parameter.</param>
				public override void Refresh(DashboardContentParameters parameter)
				{
						// Acts only on keys for this tile or its budget content, and only when
						// something changed: a new filter id with a non-zero type, the same id
						// with a new filter index or extra property, a new type or tab, or an
						// auto, first or forced order-status refresh.
						if (parameter != null && !string.IsNullOrWhiteSpace(parameter.ViewKey) && (parameter.ViewKey.Equals("ProcurementAndBudgetMaxView") || parameter.ViewKey.Equals("ProcurementBudgetMaxView")) && ((parameter.SelectedFilterId != _selectedId && parameter.TypeId != 0)
								|| (parameter.SelectedFilterId == _selectedId && (_currentFilter != parameter.FilterIndex.GetValueOrDefault() || _additionalProperty != parameter.AdditionalProperty))
								|| parameter.TypeId != _typeId || parameter.IsAutoRefresh || !_isInitialised || parameter.IsMaxOrderStatusRefresh
								|| parameter.TabIndex != _tabIndex))
						{
								// Clears the forced flag on the shared parameter so the same
								// instance does not retrigger order-status refreshes elsewhere.
								parameter.IsMaxOrderStatusRefresh = false;
								_isInitialised = true;
								_navParameter = parameter;
								_selectedId = _navParameter.SelectedFilterId;
								_typeId = _navParameter.TypeId;
								_tabIndex = _navParameter.TabIndex.GetValueOrDefault();
								_additionalProperty = _navParameter.AdditionalProperty;
								_currentFilter = _navParameter.FilterIndex.GetValueOrDefault();

								if (parameter != null && parameter.FilterIndex != null && _currentFilter != parameter.FilterIndex.Value)
								{
										_currentFilter = parameter.FilterIndex.Value;
								}

								if (parameter != null && parameter.AdditionalProperty != null && _additionalProperty != parameter.AdditionalProperty)
								{
										_additionalProperty = parameter.AdditionalProperty;
								}

								// Tab null, 0 or 1 means Budget; any other value, such as 2, means
								// OrderStatus.
								if (parameter.TabIndex == null || parameter.TabIndex.Value == 1 || parameter.TabIndex.Value == 0)
										CurrentContentType = ProcurementContentType.Budget;
								else
										CurrentContentType = ProcurementContentType.OrderStatus;

								// Overrides the CurrentContentType just set, so _currentTab keeps
								// the incoming tab index (0 when null) rather than the 0/1 from
								// the property handler; Navigate then overwrites it again with 1
								// or 2.
								_currentTab = parameter.TabIndex.GetValueOrDefault();

								// Navigate runs after CurrentContentType is set so the
								// PropertyChanged handler has already fired and Navigate's tab
								// value is the final one.
								Navigate(CurrentContentType);
								base.Refresh(parameter);
						}
				}

				/// <summary>
				/// Cleanups this instance.
				/// </summary>
				public override void Cleanup()
				{
						PropertyChanged -= ProcurementAndBudgetMaxViewModel_PropertyChanged;
						NavigateToContentCommand = null;
						base.Cleanup();
				}
		}
}
