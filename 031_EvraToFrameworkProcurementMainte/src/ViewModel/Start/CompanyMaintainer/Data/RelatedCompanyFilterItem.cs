/*
 * Builds a tree of related companies for a filter panel. Refresh asks the purchasing data service
 * for the companies related to CompanyId, and BuildTree climbs from that response to the topmost
 * parent. It then turns the whole descendant hierarchy into UserMenuItem nodes and mirrors them as
 * nested FilterItemTree nodes. CompanyId must be set before Refresh runs, because it is both the
 * query key and the value that marks which node starts selected. In design mode a fixed
 * three-level sample tree is added instead, and the group starts expanded either way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Data
{
    public class RelatedCompanyFilterItem : FilterGroupTree<UserMenuItem>
    {
        /// <summary>
        /// Sent as the query key and later compared with each node's Identifier to pick the
        /// selected node.
        /// </summary>
        public string CompanyId { get; set; }

        public RelatedCompanyFilterItem(INavigationContext navigationContext) :
            base(navigationContext, "Vessels", new ResourceIcon("VesselGeometry"), "Vessel Selection")
        {
            if (IsInDesignMode)
            {
                GenerateDesignData();
            }

            IsExpanded = true;
        }

        /// <summary>
        /// Being async void, callers cannot await it, so completion shows only through the busy
        /// state and the rebuilt tree.
        /// </summary>
        public override async void Refresh()
        {
            try
            {
                // Paired with RemoveIsBusy in the finally block, so the busy indicator is released
                // even when the service call throws.
                AddIsBusy();

                // A freshly constructed token can never be cancelled, so the catch below only runs
                // if the service raises cancellation itself.
                CancellationToken token = new CancellationToken();

                RelatedCompanyResponse relatedCompanies = await VMService.DataService.PurchasingDataserviceAPI.GetRelatedCompanies(CompanyId, token);

                BuildTree(relatedCompanies);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void BuildTree(RelatedCompanyResponse relatedCompanies)
        {
            // A null response leaves the current tree in place, because Clear has not run yet.
            if(relatedCompanies == null)
            {
                return;
            }

            this.Clear();

            // The response may describe a company in the middle of a family; starting from its top
            // parent shows the whole family with the queried company selected inside it.
            RelatedCompanyResponse topLevel = GetTopLevelCompany(relatedCompanies);
            UserMenuItem rootItem = ConstructUserMenuItem(topLevel);
            FilterItemTree<UserMenuItem> treedFilter = PopulateFilterItemTree(rootItem);
            this.Add(treedFilter);
        }

        /// <summary>
        /// Follows ParentCompany links until one is null. For C whose parent is B whose parent is
        /// A, the loop returns A after two steps; a company with no parent is returned at once.
        /// </summary>
        private RelatedCompanyResponse GetTopLevelCompany(RelatedCompanyResponse relatedCompanies)
        {
            do
            {
                if (relatedCompanies.ParentCompany == null)
                {
                    return relatedCompanies;
                }

                relatedCompanies = relatedCompanies.ParentCompany;
            } while (true);
        }

        /// <summary>
        /// Recurses through BuildDescendents, so the result covers every level below companyNode.
        /// HasChildren is false for both a null and an empty child list.
        /// </summary>
        private UserMenuItem ConstructUserMenuItem(RelatedCompanyResponse companyNode)
        {
            return new UserMenuItem
            {
                Children = BuildDescendents(companyNode.ChildrenCompanies),
                DisplayText = companyNode.CompanyName,
                UserMenuItemType = UserMenuItemType.Company,
                Identifier = companyNode.CompanyId,
                HasChildren = companyNode.ChildrenCompanies != null && companyNode.ChildrenCompanies.Count > 0
            };
        }

        /// <summary>
        /// A null list yields an empty list, so PopulateFilterItemTree can iterate Children without
        /// a null check.
        /// </summary>
        private List<UserMenuItem> BuildDescendents(List<RelatedCompanyResponse> companyNodes)
        {
            List<UserMenuItem> descendents = new List<UserMenuItem>();

            if (companyNodes == null)
            {
                return descendents;
            }

            foreach (var item in companyNodes)
            {
                descendents.Add(ConstructUserMenuItem(item));
            }

            return descendents;
        }

        /// <summary>
        /// Mirrors the UserMenuItem tree one FilterItemTree per node, each expanded, with
        /// IsSelected set only where Identifier equals CompanyId as a string comparison.
        /// </summary>
        private FilterItemTree<UserMenuItem> PopulateFilterItemTree(UserMenuItem userMenuItem)
        {
            FilterItemTree<UserMenuItem> filter = new FilterItemTree<UserMenuItem>(
                NavigationContext,
                null,
                userMenuItem.DisplayText,
                null,
                string.Empty,
                userMenuItem,
                false)
            {
                IsExpanded = true,
                IsSelected = userMenuItem.Identifier == CompanyId
            };

            foreach (var item in userMenuItem.Children)
            {
                filter.Items.Add(PopulateFilterItemTree(item));
            }

            return filter;
        }

        /// <summary>
        /// Sample hierarchy of a parent, one child and three grandchildren, shown only in a
        /// designer.
        /// </summary>
        private void GenerateDesignData()
        {
            List<UserMenuItem> userMenuItems = new List<UserMenuItem>();
            userMenuItems.Add(new UserMenuItem
            {
                Children = new List<UserMenuItem>()
                {
                    new UserMenuItem() {DisplayText="Northwind Partners LP(selected company)", HasChildren = true, Identifier=null,UserMenuItemType=UserMenuItemType.Company,
                        Children = new List<UserMenuItem>()
                        {
                            new UserMenuItem(){
                                DisplayText = "Harbor Crest Marine Corp.(Child)", HasChildren = false, Identifier = null, UserMenuItemType = UserMenuItemType.Company } ,
                            new UserMenuItem(){
                                DisplayText = "Coral Freight (GB) Co.", HasChildren = false, Identifier = null, UserMenuItemType = UserMenuItemType.Company } ,
                            new UserMenuItem(){
                                DisplayText = "CORAL FREIGHT GB CO.", HasChildren = false, Identifier = null, UserMenuItemType = UserMenuItemType.Company } ,
                        }
                    }
                },
                DisplayText = "Pacific Tide Shipping Co(Parent)",
                HasChildren = true,
                Identifier = null,
                UserMenuItemType = UserMenuItemType.Company
            });

            if (userMenuItems != null)
            {
                // Each level is built by hand, so only three levels of the sample appear; deeper
                // children would be dropped.
                List<FilterItemTree<UserMenuItem>> filters = userMenuItems.Select(x => new FilterItemTree<UserMenuItem>(NavigationContext, null, x.DisplayText, null, "", x, false) { IsExpanded = true }).ToList();

                filters.ForEach(X =>
                {
                    // Children are attached only when HasChildren is set, not merely when the
                    // Children list is non-empty.
                    if (X.Entity.HasChildren)
                    {
                        var filterChildren = X.Entity.Children.Select(x => new FilterItemTree<UserMenuItem>(NavigationContext, null, x.DisplayText, null, "", x, false) { IsExpanded = true }).ToList();
                        filterChildren.ForEach(X1 =>
                        {
                            if (X1.Entity.HasChildren)
                            {
                                var filterGrandChildren = X1.Entity.Children.Select(x => new FilterItemTree<UserMenuItem>(NavigationContext, null, x.DisplayText, null, "", x, false) { IsExpanded = true }).ToList();
                                X1.Items.AddRange(filterGrandChildren);
                            }
                        });
                        X.Items.AddRange(filterChildren);
                    }
                });

                this.AddRange(filters);
            }
        }
    }
}
