/*
 * Shows one project picked from the projects list as four tabs, and loads that project's details
 * from several services. Refresh takes the project id from the chosen row and starts a background
 * load without waiting for it. The load runs in three stages on one cancellation token. The header
 * comes first. Counts, invoices and comments follow together. Last come company currencies, the
 * creator's name and attribute names, which read what the earlier stages stored on NavParameter.
 * The count view models call NavigateToLinksTab to open the links tab.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Marine.ProjectList;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Marine.Maintainer.Project;
using EvraTo.Framework.Common.Model.Marine.ProjectList;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.ViewModel;
using System.Windows;
using EvraTo.Contracts.Custom.PlannedMaintenance;

#endregion

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectList
{
    public class ProjectListStartItemViewModel : DetailViewModel<ProjectListResponseViewModel>
    {
        /// <summary>
        /// These two tabs are kept in fields, outside the tab collection, because Refresh and
        /// NavigateToLinksTab select them directly.
        /// </summary>
        private SummaryTabViewModel _summaryTab;
        private LinksTabViewModel _linksTab;
        /// <summary>
        /// Every fetcher sends this id. Only Refresh sets it, and the fetchers read it while a load
        /// runs.
        /// </summary>
        private string _projectId;

        public ProjectListStartItemViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        public ProjectListStartItemViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        protected override INavigationChildCollection InitialiseItems()
        {
            // Tabs appear in the order summary, links, mapped vessel, attachments. Refresh relies
            // on this method having set _summaryTab.
            _summaryTab = new SummaryTabViewModel(NavigationContext);
            _linksTab = new LinksTabViewModel(NavigationContext);
            return new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
            {
                _summaryTab,
                _linksTab,
                new MappedVesselTabViewModel(NavigationContext),
                new AttachmentsTabViewModel(NavigationContext),
            });
        }

        public override void Refresh(object parameter)
        {
            // Each refresh returns the view to the summary tab, even when no load starts.
            _summaryTab.IsSelected = true;
            if (parameter != null && parameter is ProjectListResponseViewModel)
            {
                _projectId = (parameter as ProjectListResponseViewModel).ProjectId;
                // A missing or blank id starts no load, but base.Refresh still runs.
                if (!string.IsNullOrWhiteSpace(_projectId))
                {
#pragma warning disable CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
                    // Not awaited: Refresh carries on as soon as the load first yields, and the
                    // load finishes later while the busy marker is held.
                    InitialiseDetailsAsync();
#pragma warning restore CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
                }
            }
            base.Refresh(parameter);
        }

        private async Task InitialiseDetailsAsync()
        {
            AddIsBusy();
            try
            {
                // Releasing first and then taking the current token means every fetch in this pass
                // shares one token.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                // Awaited alone because GetUserDetails and GetAttributeLookupDetails in the third
                // stage read HeaderDetails, which this call fills.
                await GetProjectHeaderDetailById(token);

                // These five depend only on _projectId, so they run together. GetInvoiceDetails
                // must finish before GetAccountCompany reads LinkedInvoiceDetailsList.
                await Task.WhenAll(GetProjectLinkedDefectCount(token),
                    GetProjectLinkedOrderCount(token),
                    GetProjectLinkedInvoiceCount(token),
                    GetInvoiceDetails(token),
                    GetProjectDetailsById(token));

                await Task.WhenAll(GetAccountCompany(token),
                    GetUserDetails(token),
                    GetAttributeLookupDetails(token));
            }
            catch (OperationCanceledException) { }
            finally
            {
                // In finally, so the busy marker added above is removed on success, on
                // cancellation and on any other exception.
                RemoveIsBusy();
            }
        }

        private async Task GetProjectHeaderDetailById(CancellationToken token)
        {
            ProjectHeaderDetailResponse response = null;
            try
            {
                response = await VMService.DataService.VesselAPI.GetProjectHeaderDetailById(_projectId, token);
            }
            catch (OperationCanceledException) { }
            // A cancelled call leaves response null, so HeaderDetails keeps its previous value.
            if (response != null)
            {
                NavParameter.HeaderDetails = new ProjectHeaderDetailResponseViewModel(response, NavigationContext);
            }
        }

        private async Task GetProjectLinkedDefectCount(CancellationToken token)
        {
            // The request is built for a list of ids but sends only this project's id, and only
            // the first returned row is used.
            var request = new ProjectLinkedDefectCountReq
            {
                projectIds = new List<string>() { _projectId }
            };
            List<ProjectLinkedDefectCountRes> response = null;

            try
            {
                response = await VMService.DataService.WorkOrderAPI.GetProjectLinkedDefectCount(request, token);
            }
            catch (OperationCanceledException) { }
            // An empty or cancelled response leaves the previous defect count in place.
            if (response != null && response.Any() && NavParameter != null)
            {
                NavParameter.ProjectLinkedDefectCount = new ProjectLinkedDefectCountResViewModel(response.FirstOrDefault(), NavigationContext)
                {
                    ActionCommand = NavigateToLinksTab
                };
            }
        }

        private async Task GetProjectLinkedOrderCount(CancellationToken token)
        {
            var request = new ProjectLinkedOrdersCountReq
            {
                projectIds = new List<string>() { _projectId }
            };

            List<ProjectLinkedOrdersCountRes> response = null;

            try
            {
                response = await VMService.DataService.PurchaseOrderAPI.GetProjectLinkedOrderCount(request, token);
            }
            catch (OperationCanceledException) { }
            // As with defects, no rows means the previous order count is kept.
            if (response != null && response.Any() && NavParameter != null)
            {
                NavParameter.ProjectLinkedOrdersCount = new ProjectLinkedOrdersCountResViewModel(response.FirstOrDefault(), NavigationContext)
                {
                    ActionCommand = NavigateToLinksTab
                };
            }
        }

        private async Task GetProjectLinkedInvoiceCount(CancellationToken token)
        {
            var request = new ProjectLinkedInvoiceCountReq
            {
                projectIds = new List<string>() { _projectId }
            };

            List<ProjectLinkedInvoiceCountRes> response = null;

            try
            {
                response = await VMService.DataService.InvoiceAPI.GetProjectLinkedInvoiceCount(request, token);
            }
            catch (OperationCanceledException) { }
            if (response != null && response.Any() && NavParameter != null)
            {
                // Each count view model gets NavigateToLinksTab as its action, so acting on a
                // count opens the links tab.
                NavParameter.ProjectLinkedInvoiceCount = new ProjectLinkedInvoiceCountResViewModel(response.FirstOrDefault(), NavigationContext)
                {
                    ActionCommand = NavigateToLinksTab
                };
            }
            else
            {
                // Unlike defects and orders, no rows (or a cancelled call) stores a record with
                // totalCount 0 for this project, so the invoice count is replaced on every pass.
                NavParameter.ProjectLinkedInvoiceCount = new ProjectLinkedInvoiceCountResViewModel(new ProjectLinkedInvoiceCountRes()
                {
                    prjId = _projectId,
                    totalCount = 0
                }, NavigationContext)
                {
                    ActionCommand = NavigateToLinksTab
                };
            }
        }

        private async Task GetInvoiceDetails(CancellationToken token)
        {
            // Asks for transaction line counts and lists status id 99 in StatusIdsToExclue.
            var request = new InvoiceDetailsRequest
            {
                PrjId = _projectId,
                IsFetchTransactionLinesCount = true,
                StatusIdsToExclue = new List<int>() { 99 }
            };

            List<InvoiceDetailsResponse> response = null;

            try
            {
                response = await VMService.DataService.InvoiceAPI.GetInvoiceDetails(request, token);
            }
            catch (OperationCanceledException) { }
            if (response != null && response.Any() && NavParameter != null)
            {
                NavParameter.LinkedInvoiceDetailsList = new SpecialisedObservableCollection<InvoiceDetailsResponseViewModel>(response.Select(x => new InvoiceDetailsResponseViewModel(x, NavigationContext, false)));
            }
            else if (NavParameter != null)
            {
                // Stores an empty collection rather than leaving the old list, so
                // GetAccountCompany finds nothing and skips its request.
                NavParameter.LinkedInvoiceDetailsList = new SpecialisedObservableCollection<InvoiceDetailsResponseViewModel>();
            }
        }

        private async Task GetAccountCompany(CancellationToken token)
        {
            List<string> coyIds = new List<string>();

            // Collects distinct, non-blank company ids from the invoices, so no ids means no
            // request.
            if (NavParameter != null && NavParameter.LinkedInvoiceDetailsList != null && NavParameter.LinkedInvoiceDetailsList.Any())
                coyIds.AddRange(NavParameter.LinkedInvoiceDetailsList.Where(x => !string.IsNullOrWhiteSpace(x.accountingCompanyID)).Select(x => x.accountingCompanyID).Distinct());

            if (coyIds != null && coyIds.Any())
            {
                // The ids are sent as one comma-joined string. Invoices with companies A, B, A
                // give "A,B".
                var request = new AccountCompanyDetailsRequest
                {
                    COY_IDs = string.Join(",", coyIds)
                };

                List<AccountCompanyRes> response = null;

                try
                {
                    response = await VMService.DataService.AccountServiceOMNI.getAccountCompany(request, token);
                }
                catch (OperationCanceledException) { }
                if (response != null && response.Any())
                {
                    // Each returned company's FunctionalCur is copied into Currency on every
                    // invoice with that company id.
                    response.ForEach(x =>
                    {
                        NavParameter.LinkedInvoiceDetailsList.Where(r => x.COY_ID == r.accountingCompanyID)
                        .ToList().ForEach(r => r.Currency = x.FunctionalCur);
                    });

                    // TotalProjectCurrency is set only when exactly one distinct non-blank
                    // currencyId exists. The value comes from the first non-blank Currency.
                    // Invoices with currencyId USD and USD count 1 and set it; USD and EUR count 2
                    // and leave it null. A null list also gives null.
                    NavParameter.TotalProjectCurrency = NavParameter.LinkedInvoiceDetailsList?.Where(x => !string.IsNullOrWhiteSpace(x.currencyId)).Select(x => x.currencyId).Distinct().Count() == 1 ? NavParameter.LinkedInvoiceDetailsList.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.Currency))?.Currency : null;
                }
            }
        }

        private async Task GetUserDetails(CancellationToken token)
        {
            List<string> userIds = new List<string>();

            // Only the creator's id is looked up. No creator id means no request.
            if (NavParameter != null && NavParameter.HeaderDetails != null && !string.IsNullOrWhiteSpace(NavParameter.HeaderDetails.createdByUserId)) userIds.Add(NavParameter.HeaderDetails.createdByUserId);

            if (userIds != null && userIds.Any())
            {
                var request = new UserDetailRequest
                {
                    userIds = userIds
                };

                List<UserDetailResponse> response = null;

                try
                {
                    response = await VMService.DataService.SSSharedAPI.GetUserDetails(request, token);
                }
                catch (OperationCanceledException) { }
                // The returned row whose userId matches the creator supplies CreatedByUserName.
                // With no match, the name is left unchanged.
                if (response != null && response.Any(x => x.userId == NavParameter.HeaderDetails.createdByUserId))
                {
                    NavParameter.HeaderDetails.CreatedByUserName = response.FirstOrDefault(x => x.userId == NavParameter.HeaderDetails.createdByUserId).userName;
                }
            }
        }

        private async Task GetProjectDetailsById(CancellationToken token)
        {
            ProjectDetailsListResponse response = null;
            try
            {
                response = await VMService.DataService.VesselAPI.GetProjectDetailsById(_projectId, token);
            }
            catch (OperationCanceledException) { }
            if (response != null && NavParameter != null)
            {
                // Fills the completion and project comment fields from closedComment and
                // projectLongDescription.
                NavParameter.CompletionComments = response.closedComment;
                NavParameter.ProjectComments = response.projectLongDescription;
            }
        }

        private async Task GetAttributeLookupDetails(CancellationToken token)
        {
            List<string> mlaIds = new List<string>();

            // Category and status ids go into one request. If both are the same id, Distinct sends
            // it once and both names below come from the same entry.
            if (NavParameter != null && NavParameter.HeaderDetails != null && !string.IsNullOrWhiteSpace(NavParameter.HeaderDetails.categoryId)) mlaIds.Add(NavParameter.HeaderDetails.categoryId);
            if (NavParameter != null && NavParameter.HeaderDetails != null && !string.IsNullOrWhiteSpace(NavParameter.HeaderDetails.projectStatusId)) mlaIds.Add(NavParameter.HeaderDetails.projectStatusId);
            if (mlaIds != null && mlaIds.Any())
            {
                var request = new MaintenanceAttributeRequest
                {
                    MlaIds = mlaIds.Distinct().ToList()
                };
                List<MaintenanceAttributeLookup> response = null;

                try
                {
                    response = await VMService.DataService.VesselPMSService.GetMaintenanceAttributesBySearchParam(request, token);
                }
                catch (OperationCanceledException) { }

                if (response != null && response.Any())
                {
                    // Each name is found by matching AttributeId. An id without a returned match
                    // leaves its name unchanged.
                    var categoryObject = response.FirstOrDefault(x => x.AttributeId == NavParameter.HeaderDetails.categoryId);
                    if (categoryObject != null)
                    {
                        NavParameter.HeaderDetails.CategoryName = categoryObject.AttributeName;
                    }
                    var projectObject = response.FirstOrDefault(x => x.AttributeId == NavParameter.HeaderDetails.projectStatusId);
                    if (projectObject != null)
                    {
                        NavParameter.HeaderDetails.ProjectStatus = projectObject.AttributeName;
                    }
                }
            }
        }

        private void NavigateToLinksTab(LandingPageDetails details)
        {
            // details.Type must hold an enum value, or this cast throws. The chosen link type is
            // set before the tab is selected.
            _linksTab.SelectedLinkType = (Enum)details.Type;
            _linksTab.IsSelected = true;
        }
    }
}
