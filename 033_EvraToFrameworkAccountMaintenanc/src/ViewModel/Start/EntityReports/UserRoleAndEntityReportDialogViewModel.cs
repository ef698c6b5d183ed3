/*
 * Lets the user pick a role from a list loaded during Initialise and requests a Chrome-PDF
 * jsreport for that role. Export runs the role rule first, so ExportAsync always has a selected
 * role. The success or failure alert depends only on the boolean the report API returns.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
	public class UserRoleAndEntityReportDialogViewModel : BaseNavigationViewModel
	{
		#region Private Variables
		private List<RoleDetails> _roleList;
		private RoleDetails _selectedRole;
		private RelayCommand _exportCommand;
		#endregion

		#region Public Properties
		public List<RoleDetails> RoleList
		{
			get { return _roleList; }
			set { Set(() => RoleList, ref _roleList, value); }
		}
		public RoleDetails SelectedRole
		{
			get { return _selectedRole; }
			set { Set(() => SelectedRole, ref _selectedRole, value); }
		}

		public RelayCommand ExportCommand
		{
			get
			{
				return _exportCommand ?? (_exportCommand = new RelayCommand(Export));
			}
		}
		#endregion

		#region Constructor
		public UserRoleAndEntityReportDialogViewModel() : base("User Role And Entity", "User Role And Entity")
		{ }
		#endregion

		#region Override Methods
		protected override void Initialise()
		{
			AddValidationRules();
			RoleList = new List<RoleDetails>();
			// Fire-and-forget load; RoleList stays the empty list set above until the call
			// returns, or if it is cancelled.
			_ = FillDropdownsAsync();
		}
		#endregion

		#region Funcational Methods
		public void Export() 
		{
			if (this.Validate())
				_ = ExportAsync();
		}

		public async Task ExportAsync() 
		{
			AddIsBusy();
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();

			bool response = false;

			// The role's identifier and name are passed as an anonymous data object for the report
			// template.
			var reportRequest = new JsReportRequest(JsReportEnums.ReportShortId.UserRoleEntity, JsReportEnums.Recipe.ChromePdf, null, new
			{
				RoleIdentifier = SelectedRole.RoleIdentifier,
				RoleName = SelectedRole.RoleName
			});

			try 
			{
				response = await VMService.DataService.JSReportManagementAPI.GetReportData(reportRequest, null, GetCurrentCancellationToken());
			}
			catch (OperationCanceledException) { }
			finally 
			{ 
				RemoveIsBusy();
			}

			// False covers both a cancelled call and an API result of false, so either case shows
			// "Failed to generate report."
			if (response)
				VMService.DialogService.AlertOnUI(MessageType.Success, "A request for generating report has been initiated.");
			else
				VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
		}
		#endregion

		#region Validation
		private void AddValidationRules()
		{
			AddPropertyValidation(() => SelectedRole, () =>
			{
				return SelectedRole == null ? "Role is missing" : null;
			});
		}
		#endregion

		#region Get List data
		private async Task GetRoleList()
		{
			AddIsBusy();
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();
			try
			{
				// An empty RoleName and LoadOnlyVesselRoles set to false request the role list
				// without narrowing it by name or to vessel roles.
				RoleList = await VMService.DataService.SSSharedAPI.GetAllRoleList(new GetRoleListRequest()
				{
					RoleName = string.Empty,
					LoadOnlyVesselRoles = false
				}, token);
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
		}
		#endregion

		#region FillDropdowns
		public async Task FillDropdownsAsync()
		{
			await GetRoleList();
		}
		#endregion

		#region Cleanup
		public override void Cleanup()
		{
			// Empties and releases the role list and clears the selection.
			if (RoleList != null)
			{
				RoleList.Clear();
				RoleList = null;
			}
			if (SelectedRole != null)
			{
				SelectedRole = null;
			}
		}
		#endregion
	}
}
