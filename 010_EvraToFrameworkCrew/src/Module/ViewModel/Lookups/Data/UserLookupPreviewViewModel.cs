/*
 * Pages crew user search results through the base scroll collection, using one
 * CrewUserSearchRequest as the filter for every page fetch. The SearchText and SelectedDepartment
 * setters write into that request only when their value actually changes, so the next fetch uses
 * the current filter. GetItems wraps each returned user in a scroll item, the base class's
 * selection hook is relayed through OnSelectedItemChange, and Cleanup detaches handlers and
 * releases the held lists.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.DataServices.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;

namespace EvraTo.Framework.Crew.Module.ViewModel.Lookups.Data
{
	public class UserLookupPreviewViewModel : BaseScrollCollection<BaseScrollItem<UserSearchResponse>>
	{
		private bool _isApplyTPAFilter;

		private string _searchText;



		private List<Departments> _defaultDepartmentList;


		private UserDepartmentViewModel _selectedDepartment;


		private List<UserSecurityRole> _userRoles;

		private List<VesselResponsibilityType> _responsibilityTypes;

		public event Action OnSelectedItemChange;

		/// <summary>
		/// Only the constructor that takes a request sets this field; after the parameterless
		/// constructor it stays null.
		/// </summary>
		private CrewUserSearchRequest _userSearchRequest;

		public string SearchText
		{
			get
			{
				return _searchText;
			}
			set
			{
				// Set returns true only when the value differs, so the request's UserName is
				// rewritten only on a real change.
				if (Set(() => SearchText, ref _searchText, value))
				{
					_userSearchRequest.UserName = value;
				}
			}
		}


		public List<Departments> DefaultDepartmentList
        {
            get { return _defaultDepartmentList; }
            set { Set(() => DefaultDepartmentList, ref _defaultDepartmentList, value); }
        }
		public UserDepartmentViewModel SelectedDepartment
		{
			get { return _selectedDepartment; }
			set
			{
				if (Set(() => SelectedDepartment, ref _selectedDepartment, value))
				{
					// Clearing the selection falls back to DefaultDepartmentList, so that list
					// should be assigned first. Picking a department narrows the filter to a
					// one-element list holding its Entity.
					_userSearchRequest.DepartmentList = value == null ? DefaultDepartmentList : new List<Departments>() { value.Entity };
				}
			}
		}

		public UserLookupPreviewViewModel(CrewUserSearchRequest userSearchRequest) : base(false)
		{
			_userSearchRequest = userSearchRequest;
			// In design mode the first page is loaded straight away.
			if (IsInDesignMode)
			{
				Refresh();
			}
		}

		public UserLookupPreviewViewModel() : base(false)
		{
		}



		protected override async Task<ScrollResult<List<BaseScrollItem<UserSearchResponse>>>> GetItems(EvraTo.DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
		{
			var data = await VMService.DataService.CrewingDataserviceAPI.SearchCrewUsersPaged(
				new EvraTo.Framework.Common.Model.Common.CorePagedRequest<CrewUserSearchRequest>(request, _userSearchRequest), token);


			// A null response, a null Result or an empty Result all give the base class an empty
			// page.
			if (data != null && data.Result != null && data.Result.Any())
			{
				var result = data.Result.Select(x => new BaseScrollItem<UserSearchResponse>(x)).ToList();
				return new ScrollResult<List<BaseScrollItem<UserSearchResponse>>>(result, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
			}
			return ScrollResult<List<BaseScrollItem<UserSearchResponse>>>.EmptyResult();
		}

		protected override void OnSelectedItemChanged()
		{
			if (OnSelectedItemChange != null)
			{
				OnSelectedItemChange();
			}
		}

		/// <summary>
		/// Order matters here. Setting SelectedDepartment to null goes through its setter, which
		/// points the request's DepartmentList at DefaultDepartmentList. The later Clear on
		/// DefaultDepartmentList therefore empties the same list the request now references.
		/// </summary>
		public override void Cleanup()
		{
			if (OnSelectedItemChange != null)
			{
				// Each delegate is removed one by one before the event field is nulled.
				foreach (var d in OnSelectedItemChange.GetInvocationList())
				{
					OnSelectedItemChange -= (Action)d;
				}
				OnSelectedItemChange = null;
			}


			if (SelectedDepartment != null)
			{
				SelectedDepartment.Cleanup();
				SelectedDepartment = null;
			}

			if (_userRoles != null)
			{
				_userRoles.Clear();
				_userRoles = null;
			}

			if (_responsibilityTypes != null)
			{
				_responsibilityTypes.Clear();
				_responsibilityTypes = null;
			}

			if (DefaultDepartmentList != null)
			{
				DefaultDepartmentList.Clear();
				DefaultDepartmentList = null;
			}
		}
	}
}
