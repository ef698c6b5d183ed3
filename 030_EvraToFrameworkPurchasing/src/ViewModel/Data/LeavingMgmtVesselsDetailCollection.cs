/*
 * Loads leaving management dashboard rows into a scrolling collection, according to the user menu
 * item the caller selects. GetItems translates SelectedMenuItem into a dashboard request holding a
 * menu code and an input id. It sends that request with the page request to the purchasing data
 * service only when at least one of those fields is filled, then maps the returned records to view
 * models. A null menu item, a menu item that yields neither field, or a cancelled call all end in
 * an empty result. Cleanup drops the selected item.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class LeavingMgmtVesselsDetailCollection : BaseScrollCollection<LeavingMgmtDashBoardDetailsViewModel>
    {
        private UserMenuItem _selectedMenuItem;
        public UserMenuItem SelectedMenuItem
        {
            get
            {
                return _selectedMenuItem;
            }
            set
            {
                Set(() => SelectedMenuItem, ref _selectedMenuItem, value);
            }
        }

        protected override async Task<ScrollResult<List<LeavingMgmtDashBoardDetailsViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            DataServices.Shared.PagedResponse<List<LeavingMgmtDashBoardDetails>> result = null;
            if (SelectedMenuItem != null)
            {
                LeavingMgmtDashBoardRequest dataRequest = new LeavingMgmtDashBoardRequest();
                // Office, Fleet and CompanyFleet items send the codes O, F and C, with the item's
                // Identifier as the input id. For example, an Office item whose Identifier is "12"
                // yields MenuItem O and InputId "12". ReportMenues sends R without an input id.
                // The case that reads OtherIdentifiers sends only the CoyId value, cast to string,
                // when that key exists.
                switch (SelectedMenuItem.UserMenuItemType)
                {
                    case UserMenuItemType.EvraToReportMenu:
                        if(SelectedMenuItem.OtherIdentifiers != null && SelectedMenuItem.OtherIdentifiers.ContainsKey("CoyId"))
                        {
                            dataRequest.InputId = (string)SelectedMenuItem.OtherIdentifiers["CoyId"];
                        }
                        break;
                    case UserMenuItemType.Office:
                        dataRequest.MenuItem = "O";
                        dataRequest.InputId = SelectedMenuItem.Identifier;
                        break;
                    case UserMenuItemType.Fleet:
                        dataRequest.MenuItem = "F";
                        dataRequest.InputId = SelectedMenuItem.Identifier;
                        break;
                    case UserMenuItemType.CompanyFleet:
                        dataRequest.MenuItem = "C";
                        dataRequest.InputId = SelectedMenuItem.Identifier;
                        break;
                    case UserMenuItemType.ReportMenues:
                        dataRequest.MenuItem = "R";
                        break;
                    // These types add nothing to the request, so unless it already carries values,
                    // the guard below skips the service call.
                    case UserMenuItemType.Report:
                    case UserMenuItemType.EvraToReport:
                    case UserMenuItemType.AccountMenu:
                        break;
                }

                // Either field alone is enough to run the query; when both are empty, no call is
                // made and result stays null.
                if(!string.IsNullOrWhiteSpace(dataRequest.MenuItem) || !string.IsNullOrWhiteSpace(dataRequest.InputId))
                {
                    AddIsBusy();
                    try
                    {
                        CorePagedRequest<LeavingMgmtDashBoardRequest> dataServiceRequest = new CorePagedRequest<LeavingMgmtDashBoardRequest>(request, dataRequest);
                        result = await VMService.DataService.PurchasingDataserviceAPI.GetLeavingMGMTDashboardDataPaged(dataServiceRequest, token);
                    }
                    catch (System.OperationCanceledException) { }
                    finally
                    {
                        // The finally block lowers the busy counter even if the call throws.
                        RemoveIsBusy();
                    }

                }
                if (result != null && result.Result != null)
                {
                    var data = result.Result.Select(x => new LeavingMgmtDashBoardDetailsViewModel(x, NavigationContext)).ToList();
                    return new ScrollResult<List<LeavingMgmtDashBoardDetailsViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
                else
                {
                    return GetEmptyResult();
                }

            }
            else
            {
               return GetEmptyResult();
            }
        }

        private ScrollResult<List<LeavingMgmtDashBoardDetailsViewModel>> GetEmptyResult()
        {
            return ScrollResult<List<LeavingMgmtDashBoardDetailsViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            // The backing field is cleared directly, bypassing the property setter, before the
            // base cleanup runs.
            _selectedMenuItem = null;
            base.Cleanup();

        }

        public LeavingMgmtVesselsDetailCollection() : base(false)
        {
        }
    }
}
