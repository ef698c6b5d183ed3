/*
 * Edits one vessel responsibility entry together with a nested user view model that mirrors the
 * entry's UserDetail. After the base class initialises, AfterInitialised builds that nested model,
 * a user lookup fed with every Departments value sorted by description, and validation rules for
 * the user and the valid-from and valid-to dates. Picking a user in the lookup copies its fields
 * into the nested model and points the entry's UserDetail at the nested model's entity. Clearing
 * the pick empties those fields and shows an error. The date rules also read the public
 * WelnerenStartDate and WelnerenEndDate; while these stay null, only the from/to ordering is
 * checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
	public class AccountMaintenanceVesselResponsibilityServiceEntityViewModel : AccountVesselResponsibilityServiceDetailViewModel
	{
		/// <summary>
		/// Set to true when initialisation finds an existing UserDetail; nothing in this class sets
		/// it back to false.
		/// </summary>
		private bool _isCommitted;

		private UserLookupControlViewModel _availableContactsLookup;

		/// <summary>
		/// With WelnerenEndDate, this bounds the date validation; either may be null, and that side
		/// is then not checked.
		/// </summary>
		private DateTime? _welnerenStartDate;

		private DateTime? _welnerenEndDate;

		public UserDetailViewModel UserDetailEntityViewModel { get; private set; }

		public bool IsCommitted
		{
			get
			{
				return _isCommitted;
			}
			set
			{
				Set(ref _isCommitted, value);
			}
		}

		public UserLookupControlViewModel AvailableContactsLookup
		{
			get
			{
				return _availableContactsLookup;
			}
			set
			{
				Set(() => AvailableContactsLookup, ref _availableContactsLookup, value);
			}
		}

		public DateTime? WelnerenStartDate
		{
			get
			{
				return _welnerenStartDate;
			}
			set
			{
				Set(() => WelnerenStartDate, ref _welnerenStartDate, value);
			}
		}

		public DateTime? WelnerenEndDate
		{
			get
			{
				return _welnerenEndDate;
			}
			set
			{
				Set(() => WelnerenEndDate, ref _welnerenEndDate, value);
			}
		}

		public AccountMaintenanceVesselResponsibilityServiceEntityViewModel(AccountVesselResponsibilityServiceDetail entity, INavigationContext navigationContext)
			: base(entity, navigationContext)
		{

		}

		public AccountMaintenanceVesselResponsibilityServiceEntityViewModel()
		{

		}

		protected override void AfterInitialised()
		{
			// An entry that already has a user is wrapped as it is and marked committed, while a
			// new entry gets an empty user model, so UserDetailEntityViewModel is never null after
			// this runs.
			if (UserDetail != null)
			{
				UserDetailEntityViewModel = new UserDetailViewModel(UserDetail, NavigationContext);
				IsCommitted = true;
			}
			else
			{
				UserDetailEntityViewModel = new UserDetailViewModel(NavigationContext);
			}
			var departments = EnumsHelper.GetValues<Departments>().OrderBy(x => x.GetDescription()).ToList();

			var userDepartments = new List<UserDepartmentViewModel>();

			departments.ForEach(x => userDepartments.Add(new UserDepartmentViewModel(x, NavigationContext)));
			AvailableContactsLookup = new UserLookupControlViewModel(NavigationContext, userDepartments, null, UserLookupControl_SelectedItemChanged);
			// The rules are added after the nested model exists, because the display-name rule
			// reads through UserDetailEntityViewModel.
			AddPropertyValidation(() => UsrId, () =>
			{
				return string.IsNullOrWhiteSpace(UsrId) ? "User cannot be blank!" : string.Empty;
			});

			AddPropertyValidation(() => UserDetailEntityViewModel.UsrDisplayName, () =>
			{
				return string.IsNullOrWhiteSpace(UserDetailEntityViewModel.UsrDisplayName) ? "Name is missing." : null;
			});

			AddPropertyValidation(() => VsrValidFrom, () => ValidateVsrValidFrom());

			AddPropertyValidation(() => VsrValidTo, () => ValidateValidToDate());
		}

		private string ValidateVsrValidFrom()
		{
			// The checks go from a missing date, to both bounds together, to each bound alone, and
			// only the first match is returned. Example: with a range from day 10 to day 20, a
			// from-date of day 25 gives the 'between' message; with only a start of day 10 set, a
			// from-date of day 5 gives the 'smaller than' message.
			if (VsrValidFrom == null)
				return "Valid from date cannot be blank.";
			else if ((WelnerenStartDate != null && WelnerenEndDate != null && (VsrValidFrom < WelnerenStartDate || VsrValidFrom > WelnerenEndDate)))
			{
				return "Valid from date should be between Management Start Date and Management End Date.";
			}
			else if (WelnerenStartDate != null && VsrValidFrom < WelnerenStartDate)
			{
				return "Valid from date cannot be smaller than Management Start Date.";
			}
			else if (WelnerenEndDate != null && VsrValidFrom > WelnerenEndDate)
			{
				return "Valid from date cannot be greater than Management End Date.";
			}
			return string.Empty;
		}

		private string ValidateValidToDate()
		{
			// A null valid-to date passes every check, so an open end is allowed. Being earlier
			// than the valid-from date is checked first and wins over the range messages, which
			// then follow the same order as ValidateVsrValidFrom.
			if (VsrValidTo != null && (VsrValidFrom != null && VsrValidTo < VsrValidFrom))
			{
				return "Valid to date cannot be less than valid from date.";
			}
			else if (VsrValidTo != null && ((WelnerenStartDate != null && WelnerenEndDate != null && (VsrValidTo < WelnerenStartDate || VsrValidTo > WelnerenEndDate))))
			{
				return "Valid to date should be between Management Start Date and Management End Date.";
			}
			else if (VsrValidTo != null && WelnerenStartDate != null && VsrValidTo < WelnerenStartDate)
			{
				return "Valid to date cannot be smaller than Management Start Date.";
			}
			else if (VsrValidTo != null && WelnerenEndDate != null && VsrValidTo > WelnerenEndDate)
			{
				return "Valid to date cannot be greater than Management End Date.";
			}
			return string.Empty;
		}

		/// <summary>
		/// Keeps the nested user view model on the same UserDetail object as the new entity, or on
		/// an empty user detail when the entity has none; skipped when the entity is cleared.
		/// </summary>
		protected override void OnEntityChanged()
		{
			if (Entity == null)
				return;

			UserDetailEntityViewModel.Entity = UserDetail ?? new UserDetail();
		}

		public override void Cleanup()
		{
			// Child models are cleaned up and released before the base cleanup; the contacts
			// lookup is only cleaned up when it has a View attached.
			if (UserDetailEntityViewModel != null)
			{
				UserDetailEntityViewModel.Cleanup();
				UserDetailEntityViewModel = null;
			}

			if (_availableContactsLookup != null && _availableContactsLookup.View != null)
			{
				_availableContactsLookup.Cleanup();
				_availableContactsLookup = null;
			}

			base.Cleanup();
		}

		private void UserLookupControl_SelectedItemChanged(BaseScrollItem<UserSearchResponse> selectedItem)
		{
			if (selectedItem != null)
			{
				// The chosen user id is written to both this entry and the nested model. The
				// entry's UserDetail is then pointed at the nested model's entity, so the entry
				// carries the picked user.
				UsrId = UserDetailEntityViewModel.UsrId = selectedItem.Entity.UserId;
				UserDetailEntityViewModel.UsrDisplayName = selectedItem.Entity.UserName;
				UserDetailEntityViewModel.UsrMobileNo1 = selectedItem.Entity.UserMobileNo;
				UserDetailEntityViewModel.Entity.UserOfficeDetail = selectedItem.Entity.UserLocation;
				UserDetailEntityViewModel.UsrEmail = selectedItem.Entity.UserEmail;
				// Raising a change for the whole nested model lets bindings re-read all its
				// fields, including the office detail written straight to its entity.
				RaisePropertyChanged(() => UserDetailEntityViewModel);
				Entity.UserDetail = UserDetailEntityViewModel.Entity;
			}
			else
			{
				// Clearing the pick detaches the user from the entry and blanks the copied fields
				// before the error alert is shown.
				Entity.UserDetail = null;
				UsrId = null;
				UserDetailEntityViewModel.UsrDisplayName = null;
				UserDetailEntityViewModel.UsrMobileNo1 = null;
				UserDetailEntityViewModel.Entity.UserOfficeDetail = null;
				UserDetailEntityViewModel.UsrEmail = null;
				RaisePropertyChanged(() => UserDetailEntityViewModel);
                VMService.DialogService.AlertOnUI(MessageType.Error, "Name is missing.");
            }
		}
	}
}
