/*
 * Loads crew policy details for one policy assignment and shows them grouped by policy category.
 * Refresh(string) stores the assignment id first, and Request reads that id when the fetch builds
 * its query. The token-based refresh fetches and sorts the details, then sets the category
 * grouping on the view.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    public class PolicyDetailsCollectionViewModel : BaseEntityCollection<CrewPolicyDetailViewModel>
    {
        private string _policyAssignmentId;
        public PolicyDetailsCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        protected override async Task Refresh(CancellationToken token)
        {
            await SetPoliciesAsync(token);
            ViewPoliciesByGroup();
        }
        public void Refresh(string assignmentId)
        {
            // Stored before the base refresh so that Request picks up the new id rather than the
            // previous one.
            this._policyAssignmentId = assignmentId;
            base.Refresh();
        }
        private CrewPolicyDetailRequest Request()
        {
            return new CrewPolicyDetailRequest()
            {
                CrewId = null,
                PolicyAssignmentId = _policyAssignmentId,
                ServiceId = null
            };
        }
        private async Task SetPoliciesAsync(CancellationToken token)
        {
            List<CrewPolicyDetail> tempList = null;
            this.AddIsBusy();
            // A cancelled fetch is swallowed and leaves tempList null, so nothing is added and the
            // busy marker is still removed in finally.
            try
            {
                // A null, empty or whitespace id skips the service call entirely, leaving the
                // collection unchanged.
                if (!string.IsNullOrWhiteSpace(_policyAssignmentId))
                {
                    tempList = await VMService.DataService.CrewingDataserviceAPI.GetCrewPolicyDetails(Request(), token);
                }
            }
            catch (OperationCanceledException)
            {
                
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (tempList != null)
            {
                // Sorts by category name, then within a category puts items whose
                // IsPolicyHeaderActive equals false ahead of the rest, because true sorts above
                // false when descending.
                tempList = tempList.OrderBy(x => x.PolicyCategoryName).ThenByDescending(x => x.IsPolicyHeaderActive == false).ToList();
                this.AddRange(tempList.Select(x => new CrewPolicyDetailViewModel(x, this.NavigationContext, false)));
            }
        }
        private void ViewPoliciesByGroup()
        {
            // Grouping is applied only with a context that has no unsaved changes; otherwise the
            // view keeps its existing grouping.
            if (NavigationContext != null && !NavigationContext.IsDirty)
            {
                // The grouping is replaced on every refresh that passes this check.
                View.GroupDescriptions.Clear();
                // The group key matches the primary sort key used when the items were added.
                View.GroupDescriptions.Add(new PropertyGroupDescription(nameof(CrewPolicyDetailViewModel.PolicyCategoryName)));
            }
        }
    }
}
