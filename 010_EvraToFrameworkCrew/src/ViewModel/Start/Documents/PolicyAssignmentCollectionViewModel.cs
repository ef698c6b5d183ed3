using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents {
	/// <summary>
	/// Policy assignments for one crew, with the first one selected after each load.
	/// </summary>
	public class PolicyAssignmentCollectionViewModel : BaseEntityCollection<CrewPolicyDetailViewModel> {
		#region Fields

		/// <summary>
		/// Holds the data for the private use of auto properties regarding CrewId.
		/// </summary>
		private string _crewId { get; set; }
		/// <summary>
		/// Called with the selected PolicyAssignmentId, or null when nothing is selected.
		/// </summary>
		public Action<string> OnSelectedAssignmentChanged;

		/// <summary>
		/// Passed on as the ServiceId of the request.
		/// </summary>
		public string _setId;
		private List<MenuItem> _extraMenus;

		#endregion

		#region Public Properties
		public List<MenuItem> ExtraMenus => _extraMenus ?? (_extraMenus = new List<MenuItem>());
		#endregion

		#region Constructor(s)

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public PolicyAssignmentCollectionViewModel(INavigationContext navigationContext, string crewId, string setId) {
			_crewId = crewId;
			_setId = setId;
		}

		#endregion

		#region Override Method(s)

		protected override async Task Refresh(System.Threading.CancellationToken token) {
			await SetPoliciesBy(token);
		}

		protected override void OnSelectedItemChanged() {
			RaiseOnSelectedAssignmentChanged();
			base.OnSelectedItemChanged();
		}

		protected override List<MenuItem> InitialiseContextMenu() {
			List<MenuItem> items = new List<MenuItem>();
			// Extra menu entries show only when the user holds this security key's permission;
			// otherwise the menu is empty.
			if (VMService.ModuleService.GetSecurityKey("Crew", "F71AA77C-906B-43BF-8B06-7CDA9886A677").Permission) {
				items.AddRange(ExtraMenus);
			}
			return items;
		}

		#endregion

		#region Private Methods
		/// <summary>
		/// Raises the selected assignment changed.
		/// </summary>
		private void RaiseOnSelectedAssignmentChanged() {
			if (OnSelectedAssignmentChanged != null)
				OnSelectedAssignmentChanged(SelectedItem == null ? null : SelectedItem.PolicyAssignmentId);
		}

		private CrewPolicyDetailRequest GetRequest() {
			var request = new CrewPolicyDetailRequest {
				CrewId = _crewId,
				PolicyAssignmentId = null,
				ServiceId = _setId
			};

			return request;
		}

		/// <summary>
		/// Loads the policies available for the set Crew Id
		/// </summary>
		private async Task SetPoliciesBy(System.Threading.CancellationToken token) {
			//to remove the already loaded items from the list
			ClearPolicies();

			List<Contracts.Custom.Crew.CrewPolicyDetail> policyAssignmentList = null;
			AddIsBusy();
			try {
				// With no crew ID no request is made and the list ends up empty with no selection.
				if (!String.IsNullOrWhiteSpace(_crewId)) {
					policyAssignmentList = await VMService.DataService.CrewingDataserviceAPI.GetCrewPoliciesSummary(GetRequest(), token);
				}
			} catch (OperationCanceledException) { } finally {
				RemoveIsBusy();
			}

			if (policyAssignmentList != null && policyAssignmentList.Any()) {
				//to update the list with the new items
				AddRange(from x in policyAssignmentList
						 select new CrewPolicyDetailViewModel(x, NavigationContext, false));
				// Setting SelectedItem runs OnSelectedItemChanged, which notifies the listener of
				// the first assignment.
				SelectedItem = Items.FirstOrDefault();
			} else {
				//there are no policy assignments available for the selected crew
				SelectedItem = null;
			}
		}

		/// <summary>
		/// Clear the list
		/// </summary>
		private void ClearPolicies() {
			// Cleans up each item before removing them, so the view models are released, not just
			// detached.
			if (Items != null && Items.Any()) {
				CleanupItems();
				Clear();
			}
		}
		#endregion
		#region Public Methods

		public override void Cleanup() {
			// Dropped before base cleanup so the listener gets no further calls while items are
			// cleared.
			OnSelectedAssignmentChanged = null;
			base.Cleanup();
		}
		#endregion
	}
}
