/*
 * Drives the maximised control-of-work dashboard tile, which has four category tabs with counts
 * (three risk levels and awaiting approval) and a scrolling detail list filtered by the selected
 * tab. A refresh carrying this view's key does the following in order: it picks the tab from the
 * tab index, turns that tab into either a risk-factor id or a status id, and copies the counts
 * onto the tabs. It then creates the detail list once and sends it a request built from the
 * selected vessel and that id. Choosing a tab through SelectContentCommand repeats the filter and
 * request steps for the new category, using the last vessel selection.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Prism.PubSubEvents;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Data;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview;
using EvraTo.Framework.Common.Module.ViewModel.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.COW.Enumerations;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.COW
{
    internal class SuptControlOfWorkDashboardMaxViewModel : TileViewModel
    {
        #region Private Members

        /// <summary>
        /// Created in the constructor before any tab is selected, because the SelectedTabItem
        /// setter calls into it.
        /// </summary>
        private readonly ActivitiesHelper _activitiesHelper;
        private DashboardContentParameters _parameter;
        private string _selectedFilter = string.Empty;
        private int? _tabIndex;
        private INavigationContext _navigationContext;
        private IList<ContentTabItemViewModel> _tabItems;
        private ContentTabItemViewModel _selectedTabItem;
        /// <summary>
        /// Only one of _statusId and _riskFactorId is set at a time, and both feed the next request
        /// built by GetCowDashboardRequest.
        /// </summary>
        private string _statusId;
        private string _riskFactorId;
        private bool _isAwaitingApproval;
        private COWDashboardDetailsScrollCollectionViewModel _cowDashboaredDetailList;
        /// <summary>
        /// Vessel selection from the last accepted refresh, reused when a tab is chosen.
        /// </summary>
        private EvraTo.Framework.Common.Model.VesselDetails.VesselDetailForSelectedMenuTypeReq _selectedMenutype;
        private GetDashboardCOWDetailsRequest _request;
        private RelayCommand<ContentTabItemViewModel> _selectContentCommand;

        #endregion Private Members

        #region Public Members

        public IList<ContentTabItemViewModel> TabItems
        {
            get => _tabItems;
            set
            {
                Set(ref _tabItems, value);
            }
        }

        public ContentTabItemViewModel SelectedTabItem
        {
            get => _selectedTabItem;
            set
            {
                Set(ref _selectedTabItem, value);
                // Runs on every assignment, including null, and passes the whole tab list together
                // with the new selection.
                _activitiesHelper.UpdateCollectionSelectionStates(TabItems, _selectedTabItem);
            }
        }

        public COWDashboardDetailsScrollCollectionViewModel CowDashboaredDetailList
        {
            get { return _cowDashboaredDetailList; }
            set
            {
                Set(() => CowDashboaredDetailList, ref _cowDashboaredDetailList, value);
            }
        }

        #endregion Public Members

        #region Constructor

        public SuptControlOfWorkDashboardMaxViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, "SuptControlOfWorkDashboardMaxView")
        {
            _activitiesHelper = new ActivitiesHelper();
            TabItems = CreateTabItems();
            // High risk is selected by default, matching the IsSelected flag set on that tab in
            // CreateTabItems.
            SelectedTabItem = this.TabItems.Where(tabitem => tabitem.ContentType == ControlOfWorkType.HighRiskCOW).FirstOrDefault();
        }

        public RelayCommand<ContentTabItemViewModel> SelectContentCommand
        {
            get
            {
                // Created on first access and reused afterwards.
                return _selectContentCommand ?? (_selectContentCommand = new RelayCommand<ContentTabItemViewModel>(SelectContent));
            }
        }

        #endregion Constructor
        #region Base Methods

        public override void Refresh(DashboardContentParameters parameter)
        {
            // Work is skipped unless the parameter targets this view and its filter id or tab
            // index differs from the stored _selectedFilter and _tabIndex values.
            if (parameter != null && parameter.ViewKey == "SuptControlOfWorkDashboardMaxView"
                && (parameter.SelectedFilterId != _selectedFilter
                || parameter.TabIndex != _tabIndex))
            {
                _selectedMenutype = parameter.VesselDetailForSelected;
                // Order matters here. The tab must be chosen before its filter ids are derived
                // from SelectedTabItem, and the detail list must exist before GetCowDashboardList
                // calls into it.
                this.SetSelectedTabItem(parameter);
                this.SetStatusIdsForCowDashboardDetails(SelectedTabItem);
                this.UpdateFilterCounts(parameter.COWdashboardCount);
                this.InitialiseCowDashboardDetailList();
                this.GetCowDashboardList();
            }
        }

        #region Private Methods

        private void GetCowDashboardList()
        {
            // The request is handed over first, then Refresh reloads the list with it.
            CowDashboaredDetailList.GetRequest(GetCowDashboardRequest(_selectedMenutype));
            CowDashboaredDetailList.Refresh();
        }

        private GetDashboardCOWDetailsRequest GetCowDashboardRequest(EvraTo.Framework.Common.Model.VesselDetails.VesselDetailForSelectedMenuTypeReq selectedMenutype)
        {
            // Kept in _request as well as returned. On the High Risk tab, for example, only
            // _riskFactorId is set, so the request carries RiskFactorIds with one entry and leaves
            // StatusIds unset.
            _request = new GetDashboardCOWDetailsRequest
            {
                Identifier = selectedMenutype.identifier,
                VesselId = selectedMenutype.vesselId,
                MenuType = selectedMenutype.menuType,
            };

            if (!string.IsNullOrEmpty(_statusId))
            {
                _request.StatusIds = new List<string> { _statusId };
            }

            if (!string.IsNullOrEmpty(_riskFactorId))
            {
                _request.RiskFactorIds = new List<string> { _riskFactorId };
            }

            return _request;
        }

        /// <summary>
        /// Ignores null, a missing current selection and a choice of the tab already selected.
        /// Otherwise it selects the matching instance from TabItems rather than the passed model,
        /// then reloads with the stored vessel selection.
        /// </summary>
        private async void SelectContent(ContentTabItemViewModel model)
        {
            if (model != null && SelectedTabItem != null && SelectedTabItem.ContentType != model.ContentType)
            {
                SelectedTabItem = TabItems.FirstOrDefault(tabItem => tabItem.ContentType == model.ContentType);
                this.SetStatusIdsForCowDashboardDetails(model);
                this.GetCowDashboardList();
            }
        }

        private void SetStatusIdsForCowDashboardDetails(ContentTabItemViewModel model)
        {
            // Both ids are cleared first, so switching from a risk tab to Awaiting approval drops
            // the old risk filter. A tab of any other type leaves both null and
            // _isAwaitingApproval unchanged.
            _riskFactorId = _statusId = null;
            if (model != null)
            {
                if (model.ContentType == ControlOfWorkType.HighRiskCOW)
                {
                    _riskFactorId = EnumsHelper.GetKeyValue(COWRiskFactor.High);
                    _isAwaitingApproval = false;
                }
                else if (model.ContentType == ControlOfWorkType.MediumRiskCOW)
                {
                    _riskFactorId = EnumsHelper.GetKeyValue(COWRiskFactor.Medium);
                    _isAwaitingApproval = false;
                }
                else if (model.ContentType == ControlOfWorkType.LowRiskCOW)
                {
                    _riskFactorId = EnumsHelper.GetKeyValue(COWRiskFactor.Low);
                    _isAwaitingApproval = false;
                }
                else if (model.ContentType == ControlOfWorkType.AwaitingApproval)
                {
                    // Awaiting approval filters on status instead of risk factor, and this is the
                    // only branch that sets _isAwaitingApproval to true.
                    _statusId = EnumsHelper.GetKeyValue(WorkPlanningStatus.AwaitingForApproval);
                    _isAwaitingApproval = true;
                }
            }
        }

        private List<ContentTabItemViewModel> CreateTabItems()
        {
            // The order of this list is relied on: UpdateFilterCounts writes counts by position,
            // with 0 to 3 being High, Medium, Low and Awaiting approval.
            return new List<ContentTabItemViewModel>
            {
                new ContentTabItemViewModel()
                {
                    ContentType = ControlOfWorkType.HighRiskCOW,
                    Text = "High Risk",
                    Tooltip = "High Risk",
                    IsSelected = true
                },
                new ContentTabItemViewModel()
                {
                    ContentType = ControlOfWorkType.MediumRiskCOW,
                    Text = "Medium Risk",
                    Tooltip = "Medium Risk"
                },
                new ContentTabItemViewModel()
                {
                    ContentType = ControlOfWorkType.LowRiskCOW,
                    Text = "Low Risk",
                    Tooltip = "Low Risk"
                },
                new ContentTabItemViewModel()
                {
                    ContentType = ControlOfWorkType.AwaitingApproval,
                    Text = "Awaiting approval",
                    Tooltip = "Awaiting approval"
                }
            };
        }

        private void SetSelectedTabItem(DashboardContentParameters selectedParameter)
        {
            // Tab index 0 to 3 maps to the same order as CreateTabItems; any other value leaves
            // the current selection in place.
            switch (selectedParameter.TabIndex)
            {
                case 0:
                    SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == ControlOfWorkType.HighRiskCOW);
                    break;
                case 1:
                    SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == ControlOfWorkType.MediumRiskCOW);
                    break;
                case 2:
                    SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == ControlOfWorkType.LowRiskCOW);
                    break;
                case 3:
                    SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == ControlOfWorkType.AwaitingApproval);
                    break;
            }
        }

        private void UpdateFilterCounts(OverviewControlOfWorkViewModel cowDashboardCount)
        {
            // A null count model resets all four tabs to zero, so counts from an earlier refresh
            // do not stay on the tabs.
            if (cowDashboardCount != null)
            {
                TabItems[0].Count = cowDashboardCount.HighCount;
                TabItems[1].Count = cowDashboardCount.MediumCount;
                TabItems[2].Count = cowDashboardCount.LowCount;
                TabItems[3].Count = cowDashboardCount.AwaitingApprovalCount;
            }
            else
            {
                TabItems[0].Count = 0;
                TabItems[1].Count = 0;
                TabItems[2].Count = 0;
                TabItems[3].Count = 0;
            }
        }

        private void InitialiseCowDashboardDetailList()
        {
            // Created once with the tile's navigation context and reused by later refreshes, which
            // only send it a new request.
            if (this._cowDashboaredDetailList == null)
            {
                CowDashboaredDetailList = new COWDashboardDetailsScrollCollectionViewModel(this.NavigationContext);
            }
        }

        public override void Cleanup()
        {
            // The detail list is emptied before the property is set to null.
            if (_cowDashboaredDetailList != null)
            {
                _cowDashboaredDetailList.Clear();
                CowDashboaredDetailList = null;
            }

            if (_tabItems != null)
            {
                _tabItems.Clear();
                _tabItems = null;
            }

            if (_selectedTabItem != null)
            {
                // Written to the field directly, so the SelectedTabItem setter and its helper call
                // are bypassed.
                _selectedTabItem = null;
            }

            // Base cleanup runs last, after this view model's own collections are released.
            base.Cleanup();
        }
        #endregion Private Methods
        #endregion Base Methods
    }
}
