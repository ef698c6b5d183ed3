/*
 * Lets the user choose one user or all users and queues a PDF user-assign-entity report. The
 * constructor subscribes ReportCreated to the notification service's queue responses, and Cleanup
 * unsubscribes it. PrintAsync queues the request and stores the returned id in _reportRequestId.
 * ReportCreated compares each incoming response with that id, clears the busy state and shows the
 * final outcome. Choosing a user sets UserId and _userName, and changing IsAllUser clears any
 * selected user in the lookup.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
	public class UserAssignEntityReportViewModel : BaseNavigationViewModel
	{
		#region  Privates
		private string _reportRequestId;
		private string _userName;
		private bool _isAllUser;
		private string _userId;
		private UserLookupControlViewModel _usersLookup;
		private RelayCommand _printCommand;
		#endregion

		#region Properties

		public bool IsAllUser
		{
			get { return _isAllUser; }
			set
			{
				// Set returns true only when the value actually changes, so re-assigning the same
				// flag does not clear the lookup.
				if (Set(() => IsAllUser, ref _isAllUser, value))
					OnIsAllUserChange();
			}
		}

		public string UserId
		{
			get { return _userId; }
			set { Set(() => UserId, ref _userId, value); }
		}

		public UserLookupControlViewModel UsersLookup
		{
			get { return _usersLookup; }
			set { Set(() => UsersLookup, ref _usersLookup, value); }
		}


		public RelayCommand PrintCommand
		{
			get
			{
				return _printCommand ?? (_printCommand = new RelayCommand(Print));
			}
		}
		#endregion

		#region Constructor
		public UserAssignEntityReportViewModel() : base("User Assign Entity", "User Assign Entity")
		{
			// The notification service's event keeps a reference to this view model until Cleanup
			// removes the handler.
			ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
		}

		protected override void Initialise()
		{
			AddValidationRule();
			// Departments appear in the lookup ordered by their description text, each wrapped
			// with this view's navigation context.
			var departmentEnums = EnumsHelper.GetValues<Departments>().OrderBy(x => x.GetDescription()).ToList();
			var departmentList = new List<UserDepartmentViewModel>();
			departmentEnums.ForEach(x => departmentList.Add(new UserDepartmentViewModel(x, NavigationContext)));
			UsersLookup = new UserLookupControlViewModel(NavigationContext, departmentList, null, SelectedUserChanged);
		}

		#endregion

		#region Methods

		private void ReportCreated(object sender, CustomQueueResponse reportResponse)
		{
			// Responses for other requests, or arriving after _reportRequestId was reset, have a
			// different id and are ignored.
			if (reportResponse != null && string.Equals(reportResponse.ResponseId, _reportRequestId))
			{
				RemoveIsBusy();
				if (reportResponse.IsSuccess)
					VMService.DialogService.AlertOnUI(MessageType.Success, "The User Assign Entity report has been downloaded successfully");
				else
					VMService.DialogService.AlertOnUI(MessageType.Error, "The User Assign Entity report has failed");
			}
		}

		private void AddValidationRule()
		{
			AddPropertyValidation(() => UserId, () => 
			{
				// A name is required only when IsAllUser is false; with IsAllUser true an empty
				// UserId passes.
				return string.IsNullOrWhiteSpace(UserId) && !IsAllUser ? "Name is missing." : null;
			});
		}

		private void SelectedUserChanged(BaseScrollItem<UserSearchResponse> selectedItem)
		{
			if (selectedItem != null && selectedItem.Entity != null)
			{
				UserId = selectedItem.Entity.UserId;
				_userName = selectedItem.Entity.UserName;
			}
			else
			{
				UserId = null;
				_userName = null;
			}
		}

		public void OnIsAllUserChange()
		{
			// Runs whenever the flag changes in either direction, so a previously chosen user
			// never stays selected across a toggle.
			if (UsersLookup != null && UsersLookup.SelectedItem != null)
				UsersLookup.SelectedItem = null;
		}

		public void Print()
		{
			if (this.Validate())
				_ = PrintAsync();
		}

		private async Task PrintAsync()
		{
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();
			// Cleared first so ReportCreated cannot match a response for an earlier request while
			// this one is pending.
			_reportRequestId = null;
			try
			{
				var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.ReportRequest_UserAssignEntity.GetKeyValue(), token);
				if (reportRequest != null)
				{
					reportRequest.ReportFormat = ReportExportTypes.PDF;
					foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
					{
						// UserId is sent as it is, which can be null when all users are chosen; a
						// null _userName is sent as an empty string.
						if (reportParameter.ParameterName.Contains("@UserId"))
							reportParameter.ValueToSet = new List<object> { UserId };
						if (reportParameter.ParameterName.Contains("userName"))
							reportParameter.ValueToSet = new List<object> { _userName ?? "" };
					}
					// Busy is raised only once the definition is found; the finally block lowers
					// it once, and ReportCreated lowers it again when the matching response
					// arrives.
					AddIsBusy();
					_reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
				}
				else
					VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
				// _reportRequestId is reset before each new request, so an empty id here means
				// nothing was queued by this run.
				if (string.IsNullOrWhiteSpace(_reportRequestId))
				{
					VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
				}
				else
				{
					VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
				}
			}
		}
		#endregion

		#region Cleanup
		/// <summary>
		/// Unsubscribes from the notification event before cleaning up the lookup, then lets the
		/// base class finish.
		/// </summary>
		public override void Cleanup()
		{
			ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
			if (_usersLookup != null)
			{
				_usersLookup.Cleanup();
				_usersLookup = null;
			}
			_printCommand = null;
			base.Cleanup();
		}
		#endregion
	}
}
