/*
 * Pages company search results from the ShipsureMaintainer service, using the search request
 * passed to the constructor. The constructor stores that request, turns on automatic paging and
 * calls Refresh; GetItems is the override that fetches each page. A context menu, built lazily and
 * shown only when a security key grants permission, offers Edit, which opens the selected company
 * through procurement maintenance navigation. GetTypeDetailsCommand sets TypeDetail to fixed
 * request details chosen by a vetting status string. Cleanup drops the request, the menu, the
 * commands and TypeDetail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Threading.Tasks;
using System.Threading;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Data
{
    public class CompanySearchPreviewViewModel : BaseScrollCollection<BaseScrollItem<SearchCompanyMasterResponseV2ViewModel>>
    {
        /// <summary>
        /// Read by GetItems for every page; when it is null, every page comes back empty.
        /// </summary>
        private SearchCompanyMasterRequest _currentCompanySearchRequest = null;
        private List<MenuItem> _contextMenu;
        public List<MenuItem> ContextMenu => _contextMenu ?? (_contextMenu = InitialiseContextMenu());
        
        private CompanyTypeDetails _typeDetail;
        public CompanyTypeDetails TypeDetail { get => _typeDetail; set => Set(() => TypeDetail, ref _typeDetail, value); }

        public CompanySearchPreviewViewModel(INavigationContext navigationContext,SearchCompanyMasterRequest request) : base(navigationContext, false)
        {
            // Must be assigned before Refresh on the next line, because GetItems reads it.
            _currentCompanySearchRequest = request;
            AutoPage = true;
            Refresh();
        }

        private RelayCommand _navigateCompanyCommand;
        public RelayCommand NavigateCompanyCommand => _navigateCompanyCommand ?? (_navigateCompanyCommand = new RelayCommand(NavigateCompany));

        public RelayCommand<string> GetTypeDetailsCommand => _getTypeDetailsCommand ?? (_getTypeDetailsCommand = new RelayCommand<string>(GetTypeDetails));

        private void NavigateCompany()
        {
            // Does nothing when no row is selected.
            if (SelectedItem == null) return;
            CompanyMaintainerParameterWrapper parameter = new CompanyMaintainerParameterWrapper();
            // Only the company id is carried over; setting IsFromCompanyMaintainer to false makes
            // the compliance tab build its URL for ProcurementMaintenance/NavItemView.
            parameter.Entity = new VettingApproverSummary()
            {
                CmpId = SelectedItem.Entity.CompanyId
            };
            parameter.IsFromCompanyMaintainer = false;
            VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceCompanyNavigationNavItem(parameter);
        }

        protected List<MenuItem> InitialiseContextMenu()
        {
            // The permission is checked only when the menu is first built; the result stays cached
            // in _contextMenu until Cleanup.
            if (VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "7C891ABA-8E0C-4888-B02A-E25DF5F1BE95").Permission)
            {
                return new List<MenuItem>
                {
                    new MenuItem()
                    {
                        Label = "Edit",
                        Command = NavigateCompanyCommand,
                        Icon = new ResourceIcon("EditGeometry"),
                        EllipseSize = 15
                    }
                };
            }
            // Without the permission an empty list, not null, is returned, so a bound menu shows
            // no items.
            return new List<MenuItem>();
        }

        /// <summary>
        /// Sets the vetting status by position, counting from 1: multiples of 2 come first, then 3,
        /// then 5. So 1→RV, 2→VP, 3→PS, 4→VP, 5→A, 7→RV, 15→PS, because the check for 3 runs before
        /// the check for 5.
        /// </summary>
        private void GetDummyDataForVettingStatus(List<BaseScrollItem<SearchCompanyMasterResponseViewModel>> list)
        {
            if (list == null || !list.Any()) return;

            int count = 1;
            // ForEach runs over a copy of the list, but the entities it changes are the same ones
            // held in the caller's list.
            list.ToList().ForEach(x =>
                                  {
                                      if (count == 2 || count % 2 == 0)
                                      {
                                          x.Entity.VettingStatus = "Vetting In Progress";
                                          x.Entity.VettingStatusTitle = "VP";
                                          x.Entity.VettingStatusKPI = VettingStatusKPI.V2;
                                      }
                                      else if (count == 3 || count % 3 == 0)
                                      {
                                          x.Entity.VettingStatus = "Pending Sign-Off";
                                          x.Entity.VettingStatusTitle = "PS";
                                          x.Entity.VettingStatusKPI = VettingStatusKPI.V3;
                                      }
                                      else if (count % 5 == 0)
                                      {
                                          x.Entity.VettingStatus = "Approved";
                                          x.Entity.VettingStatusTitle = "A";
                                          x.Entity.VettingStatusKPI = VettingStatusKPI.V4;
                                      }
                                      else
                                      {
                                          x.Entity.VettingStatus = "Ready For Vetting";
                                          x.Entity.VettingStatusTitle = "RV";
                                          x.Entity.VettingStatusKPI = VettingStatusKPI.V1;
                                      }
                                      count++;
                                  });
        }

        /// <summary>
        /// A status that matches no case leaves TypeDetail as it was. The dates are set relative to
        /// the current time: 5, 4, 3 and 2 days back.
        /// </summary>
        private void GetTypeDetails(string status)
        {
            if (string.Equals("Ready For Vetting", status))
            {
                TypeDetail = new CompanyTypeDetails()
                {
                    RequestedDate = DateTime.Now.AddDays(-5),
                    RequestedBy = "Alex P",
                    RequestType = "New",
                    Service = "Purchase Supplier (PSUPP)"
                };
            }
            else if (string.Equals("Vetting In Progress", status))
            {
                TypeDetail = new CompanyTypeDetails()
                {
                    RequestedDate = DateTime.Now.AddDays(-4),
                    RequestedBy = "Sam R",
                    RequestType = "Amendment",
                    Service = "Purchase Supplier (PSUPP)"
                };
            }
            else if (string.Equals("Pending Sign-Off", status))
            {
                // RequestedBy is left unset for this status.
                TypeDetail = new CompanyTypeDetails()
                {
                    RequestedDate = DateTime.Now.AddDays(-3),
                    RequestType = "Renewal",
                    Service = "Supplier (SUPP)"
                };
            }
            else if (string.Equals("Approved", status))
            {
                TypeDetail = new CompanyTypeDetails()
                {
                    RequestedDate = DateTime.Now.AddDays(-2),
                    RequestedBy = "Jordan T",
                    RequestType = "Amendment",
                    Service = "Purchase Supplier (PSUPP)"
                };
            }
        }
        
        /// <summary>
        /// Returns an empty result when there is no request, when the response has no rows or when
        /// the call is cancelled; other exceptions are not caught here.
        /// </summary>
        protected override async Task<ScrollResult<List<BaseScrollItem<SearchCompanyMasterResponseV2ViewModel>>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (_currentCompanySearchRequest != null)
            {
                try
                {
                    var searchResponse = await VMService.DataService.ShipsureMaintainerService.SearchCompanyMasterV2(new SearchCompanyMasterV2Request()
                    {
                        SearchRequest = _currentCompanySearchRequest,
                        PageRequest = request
                    }, token);
                    if (searchResponse != null && searchResponse.Result != null && searchResponse.Result.Any())
                    {
                        // Each response record is wrapped in a row view model that shares this
                        // navigation context, and then in a scroll item.
                        var companyList = searchResponse.Result.Select(x => new BaseScrollItem<SearchCompanyMasterResponseV2ViewModel>(new SearchCompanyMasterResponseV2ViewModel(x, NavigationContext))).ToList();
                        // The paging metadata (total pages, total records, page size, page number)
                        // comes straight from the service response.
                        return new ScrollResult<List<BaseScrollItem<SearchCompanyMasterResponseV2ViewModel>>>(companyList, searchResponse.TotalPages, searchResponse.TotalRecords, searchResponse.PageSize, searchResponse.PageNumber);
                    }
                }
                catch (OperationCanceledException)
                {
                }
            }
            return ScrollResult<List<BaseScrollItem<SearchCompanyMasterResponseV2ViewModel>>>.EmptyResult();
        }

        public override void Cleanup()
        {
            if (_currentCompanySearchRequest != null)
            {
                _currentCompanySearchRequest = null;
            }
            if (_contextMenu != null)
            {
                // The list is cleared before the reference is dropped, so any view still bound to
                // it sees no items.
                _contextMenu.Clear();
                _contextMenu = null;
            }
            if (_navigateCompanyCommand != null)
            {
                // Nulling the command backing fields means the next access to a command property
                // creates a new RelayCommand.
                _navigateCompanyCommand = null;
            }
            if (_getTypeDetailsCommand != null)
            {
                _getTypeDetailsCommand = null;
            }
            // Assigned through the property setter, so bound views are told that TypeDetail
            // changed.
            TypeDetail = null;
            base.Cleanup();
        }

        /// <summary>
        /// Backing field for GetTypeDetailsCommand, created on first access.
        /// </summary>
        private RelayCommand<string> _getTypeDetailsCommand;
    }
}
