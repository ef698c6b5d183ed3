/*
 * Loads the companies related to one input company from a data service and shows them as a single
 * expanded tree. Refresh builds a request from the input entity's ids, awaits the service under a
 * busy marker and passes the result to BuildTree. BuildTree climbs to the top ancestor, copies
 * that branch into name-and-children nodes and converts them into nested FilterItemTree items.
 * InputParameter must be set before Refresh, and Cleanup clears it.
 */
#region Usings

using System.Collections.Generic;

using GalaSoft.MvvmLight.CommandWpf;

using EvraTo.Framework.Resource;

using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Icons;
using System;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.DataServices.Shared.Contracts.Common;

#endregion

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Data
{
    public class RelatedMDMCompanyFilterItem : FilterGroupTree<RelatedCompanyResponse>
    {

        /// <summary>
        /// Supplies the CmpId, VixId and VettingRequestId sent in the request. While it is null,
        /// Refresh only resets and refreshes the base.
        /// </summary>
        public MDMValidatorCompanyEntityWrapper InputParameter;
        public RelatedMDMCompanyFilterItem(INavigationContext navigationContext) : base(navigationContext, "", new ResourceIcon("ViewGeometry"), "")
        {

        }

        #region Functions

        /// <summary>
        /// Because the method is async void, callers cannot await it. When InputParameter is set,
        /// base.Refresh runs only after the service call completes; when it is null, base.Refresh
        /// runs at once. A cancelled call is ignored and leaves the reset tree, and the busy marker
        /// is removed in finally on every path.
        /// </summary>
        public override async void Refresh()
        {
            Reset();

            if (InputParameter != null)
            {
                MDMVettingRequest request = new MDMVettingRequest()
                {
                    CmpId = InputParameter.Entity.CmpId,
                    VixId = InputParameter.Entity.VixId,
                    VettingRequestId = InputParameter.Entity.VettingRequestId
                };
                AddIsBusy();
                try
                {
                    RelatedCompanyResponse result = await VMService.DataService.ShipsureMaintainerService.GetMDMRelatedCompanies(request);

                    BuildTree(result);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            base.Refresh();
        }

        private void BuildTree(RelatedCompanyResponse relatedCompanies)
        {
            // A null result leaves the tree as Reset left it; otherwise existing items are cleared
            // before the single root is added.
            if (relatedCompanies == null)
                return;
            Clear();
            RelatedCompanyResponse topLevelCompany = GetTopLevelCompany(relatedCompanies);
            RelatedCompanyResponse userMenuItem = ConstructUserMenuItem(topLevelCompany);
            FilterItemTree<RelatedCompanyResponse> rootItems = PopulateFilterItemTree(userMenuItem);
            Add(rootItems);
        }
        /// <summary>
        /// The response may describe a company in the middle of a hierarchy. Following
        /// ParentCompany until it is null gives the root: for C whose parent is B whose parent is
        /// A, the walk returns A, and the whole tree is drawn from A.
        /// </summary>
        private RelatedCompanyResponse GetTopLevelCompany(RelatedCompanyResponse relatedCompanies)
        {
            while (true)
            {
                if (relatedCompanies.ParentCompany == null)
                {
                    return relatedCompanies;
                }
                else
                {
                    relatedCompanies = relatedCompanies.ParentCompany;
                }
            }
        }

        /// <summary>
        /// Recursively copies only CompanyName and the child lists, so the copy has no parent links
        /// and none of the other response fields.
        /// </summary>
        private RelatedCompanyResponse ConstructUserMenuItem(RelatedCompanyResponse companyNode)
        {
            return new RelatedCompanyResponse
            {
                ChildrenCompanies = BuildDescendents(companyNode.ChildrenCompanies), 
                CompanyName = companyNode.CompanyName
            };
        }

        private List<RelatedCompanyResponse> BuildDescendents(List<RelatedCompanyResponse> companyNodes)
        {
            List<RelatedCompanyResponse> companyMenuItems = new List<RelatedCompanyResponse>();
            // A null child list becomes an empty one, which lets PopulateFilterItemTree loop over
            // ChildrenCompanies without a null check.
            if (companyNodes == null)
                return companyMenuItems;

            foreach (var companyNode in companyNodes)
            {
                companyMenuItems.Add(ConstructUserMenuItem(companyNode));
            }

            return companyMenuItems;
        }

        private FilterItemTree<RelatedCompanyResponse> PopulateFilterItemTree(RelatedCompanyResponse userMenuItem)
        {
            // Each node is created expanded, with the company name as its text and the copied
            // response attached. Children are added recursively in the order the service returned
            // them.
            FilterItemTree<RelatedCompanyResponse> result = new FilterItemTree<RelatedCompanyResponse>(NavigationContext, null, userMenuItem.CompanyName, null, string.Empty, userMenuItem, false)
            {
                IsExpanded = true
            };
            foreach (RelatedCompanyResponse item in userMenuItem.ChildrenCompanies)
            {
                result.Items.Add(PopulateFilterItemTree(item));
            }
            return result;
        }
        public override void Cleanup()
        {
            InputParameter = null;
            base.Cleanup();
        }
        #endregion Functions
    }

  
}
