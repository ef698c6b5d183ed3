/*
 * Drives the full user lookup screen. Refresh unpacks the navigation parameter into a department
 * list, an optional fixed department, the callback for the chosen user, and a
 * UserLookupPreviewViewModel that runs the actual search. Text and department entered here are
 * pushed into that preview model, and Search refreshes it. The preview's selection event and the
 * private RaisePropertyChanged keep SaveCommand's enabled state current. Save hands the selected
 * entity to the stored callback and closes the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using System.Windows;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.DataServices.Shared;
using Microsoft.Practices.Prism.ViewModel;
using EvraTo.Framework.Common.Model.Common;
using System.Linq.Expressions;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Crew.Module.ViewModel.Lookups.Data;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.Crew.Module.ViewModel.Lookups
{
    public class UserLookupViewModel : BaseNavigationViewModel
    {
        private string _searchText;
        private List<UserDepartmentViewModel> _departmentList;
        private UserDepartmentViewModel _selectedDepartment;
        private UserLookupPreviewViewModel _userList;
        private bool _canSelectDepartment;
        private bool _canShowDepartmentColumn;
        private RelayCommand _searchCommand;
        private RelayCommand _saveCommand;

        /// <summary>
        /// Filled from the "Action" entry in Refresh; Save calls it with the chosen user.
        /// </summary>
        public Action<UserSearchResponse> OnSelectedUserChange;
        
        public String SearchText
        {
            get => _searchText;
            set
            {
                // Only a real change is forwarded to the preview model and re-queries
                // SearchCommand. Before Refresh creates UserList, the text is simply stored.
                if (Set(() => SearchText, ref _searchText, value))
                {
                    if (UserList != null)
                    {
                        UserList.SearchText = value;
                    }

                    SearchCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public List<UserDepartmentViewModel> DepartmentList
        {
            get => _departmentList;
            set => Set(() => DepartmentList, ref _departmentList, value);
        }

        public UserDepartmentViewModel SelectedDepartment
        {
            get => _selectedDepartment;
            set
            {
                // A department change clears the preview's selection and re-evaluates whether the
                // department column shows.
                if (Set(() => SelectedDepartment, ref _selectedDepartment, value))
                {
                    this.OnSelectedDepartmentChanged();
                }
            }
        }

        public UserLookupPreviewViewModel UserList
        {
            get => _userList;
            set
            {
                // Swapping the preview model re-queries SaveCommand, because CanSave depends on
                // UserList.
                if (Set(() => UserList, ref _userList, value))
                {
                    RaisePropertyChanged();
                }
            }
        }

        public bool CanSelectDepartment
        {
            get => _canSelectDepartment;
            set => Set(() => CanSelectDepartment, ref _canSelectDepartment, value);
        }

        public bool CanShowDepartmentColumn
        {
            get => _canShowDepartmentColumn;
            set => Set(() => CanShowDepartmentColumn, ref _canShowDepartmentColumn, value);
        }

        /// <summary>
        /// Both commands are created lazily on first access. Cleanup nulls the fields, so a later
        /// access builds new ones.
        /// </summary>
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        /// <summary>
        /// The design-mode branch fills sample data. It assigns _selectedDepartment directly, so
        /// OnSelectedDepartmentChanged does not run.
        /// </summary>
        public UserLookupViewModel() : base("User Lookup", "User Lookup")
        {
            if (this.IsInDesignMode)
            {
                SearchText = "a";
                if (UserList == null)
                {
                    UserList = new UserLookupPreviewViewModel();
                }
                this.DepartmentList = new List<UserDepartmentViewModel>()
                {
                    new UserDepartmentViewModel(Departments.Null, this.NavigationContext)
                };

                this._selectedDepartment = this.DepartmentList.FirstOrDefault();
                this.CanSelectDepartment = this.SelectedDepartment != null;

                this.UserList.Refresh();
            }
        }

        /// <summary>
        /// Expects a dictionary holding a CrewUserSearchRequest under "CrewSearchRequestParameter"
        /// and an Action&lt;UserSearchResponse&gt; under "Action". Any other parameter type is
        /// ignored.
        /// </summary>
        protected override void Refresh(object parameter)
        {

            if (parameter is Dictionary<string, object> result)
            {
                CrewUserSearchRequest request = result["CrewSearchRequestParameter"] as CrewUserSearchRequest;
                this.DepartmentList = request.DepartmentListInternal.Select(x => new UserDepartmentViewModel(x, this.NavigationContext)).ToList();
                // A department is preselected only when the request names exactly one, matched by
                // Entity in DepartmentListInternal, so it must exist there or First throws.
                // Example: DepartmentList [A], internal [A,B] gives SelectedDepartment A,
                // CanSelectDepartment true, and a hidden department column.
                this.SelectedDepartment = request.DepartmentList != null && request.DepartmentList.Count == 1 ? this.DepartmentList.First(x => x.Entity == request.DepartmentList.First()) : null;
                this.CanSelectDepartment = this.DepartmentList != null && this.DepartmentList.Count > 1;
                this.CanShowDepartmentColumn = SelectedDepartment == null;

                this.UserList = new UserLookupPreviewViewModel(request);
                this.UserList.DefaultDepartmentList = request.DepartmentListInternal;
                // Lets selection changes in the preview re-evaluate SaveCommand. Cleanup removes
                // this handler.
                this.UserList.OnSelectedItemChange += OnSelectedItemChanged;
                this.OnSelectedUserChange = (Action<UserSearchResponse>)result["Action"];
            }
        }

        private void OnSelectedDepartmentChanged()
        {
            if (this.UserList != null)
            {
                this.UserList.SelectedItem = null;
            }
            this.CanShowDepartmentColumn = SelectedDepartment == null;
        }

        /// <summary>
        /// Always true; SearchCommand is still re-queried when the text changes.
        /// </summary>
        private bool CanSearch()
        {
            return true;
        }

        /// <summary>
        /// Clears the old selection before pushing the filters, so Save stays disabled until a new
        /// pick.
        /// </summary>
        private void Search()
        {
            this.UserList.SelectedItem = null;
            this.UserList.SelectedDepartment = SelectedDepartment;
            this.UserList.SearchText = SearchText;
            this.UserList.Refresh();
            RaisePropertyChanged();
        }

        private bool CanSave()
        {
            return UserList != null && UserList.SelectedItem != null;
        }
        /// <summary>
        /// The callback runs only when a user is selected and its entity is non-null. The view
        /// closes in every case.
        /// </summary>
        private void Save()
        {
            if (this.CanSave())
            {
                var response = UserList.SelectedItem.Entity;
                if (response != null)
                {
                    this.OnSelectedUserChange.Invoke(response);
                }
            }
            RaisePropertyChanged();
            Close();
        }
        /// <summary>
        /// Re-queries SaveCommand and then the base RaiseCommandChanges. Reading SaveCommand
        /// creates the command if it does not exist yet.
        /// </summary>
        private void RaisePropertyChanged()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            this.RaiseCommandChanges();
        }
        private void OnSelectedItemChanged()
        {

            RaisePropertyChanged();
        }

        /// <summary>
        /// Unsubscribes before cleaning up the preview model, so it no longer calls back. UserList
        /// is then set to null through its setter.
        /// </summary>
        public override void Cleanup()
        {

            _searchCommand = null;
            _saveCommand = null;

            if (UserList != null)
            {
                UserList.OnSelectedItemChange -= OnSelectedItemChanged;
                UserList.Cleanup();
                UserList = null;
            }

            if(OnSelectedUserChange != null)
            {
                OnSelectedUserChange = null;
            }

            base.Cleanup();
        }
    }
}
