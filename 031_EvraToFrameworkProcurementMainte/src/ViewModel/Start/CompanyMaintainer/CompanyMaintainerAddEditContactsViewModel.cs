/*
 * Edits one company contact, either a new one or one loaded by id, through form fields that mirror
 * onto a CompanyContactViewModel. The constructor starts loading the account types and the
 * department list. RefreshAsync reads the navigation dictionary, loads or creates the contact,
 * subscribes to its changes and adds the validation rules. The contact's PropertyChanged events
 * make SaveCommand re-check CanSave, which requires the contact to be dirty. Save validates,
 * persists the contact, broadcasts under "RefreshCompanyMaintainer" and closes the view. Cleanup
 * unhooks and releases what the load and RefreshAsync set up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    public class CompanyMaintainerAddEditContactsViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Set from the "CmpId" entry in RefreshAsync. Save writes it onto a contact that has no
        /// CompanyId yet and sends it in the refresh message.
        /// </summary>
        private string _companyId;
        /// <summary>
        /// Taken from the "Action" entry and invoked only when the requested contact cannot be
        /// loaded.
        /// </summary>
        private Action _closeAction;
        private SpecialisedObservableCollection<Lookup> _departmentList;
        private List<string> _accountTypeList;
        private string _selectedAccountType;
        private Lookup _selectedDepartment;
        private string _position;
        private string _firstName;
        private string _lastName;
        private string _email;
        private CompanyContactViewModel _currentCompanyContactEntity;
        private RelayCommand _saveCommand;

        #endregion

        #region Properties
        public SpecialisedObservableCollection<Lookup> DepartmentList
        {
            get { return _departmentList; }
            set { Set(() => DepartmentList, ref _departmentList, value); }
        }

        public List<string> AccountTypeList
        {
            get { return _accountTypeList; }
            set { Set(() => AccountTypeList, ref _accountTypeList, value); }
        }

        public string SelectedAccountType
        {
            get { return _selectedAccountType; }
            set { Set(() => SelectedAccountType, ref _selectedAccountType, value); }
        }

        public Lookup SelectedDepartment
        {
            get { return _selectedDepartment; }
            set
            {
                // MvvmLight's Set returns true only when the value changed, so the contact is
                // written only on a real change. A null department writes a null DepartmentId.
                if (Set(() => SelectedDepartment, ref _selectedDepartment, value))
                {
                    if (CurrentCompanyContactEntity != null)
                    {
                        CurrentCompanyContactEntity.DepartmentId = SelectedDepartment?.Identifier;
                    }
                }
            }
        }

        /// <summary>
        /// Position maps to the contact's JobTitle. Like the other field setters, it copies only
        /// changed values and does nothing while no contact exists.
        /// </summary>
        public string Position
        {
            get { return _position; }
            set
            {
                if (Set(() => Position, ref _position, value))
                {
                    if (CurrentCompanyContactEntity != null)
                    {
                        CurrentCompanyContactEntity.JobTitle = Position;
                    }
                }
            }
        }

        public string FirstName
        {
            get { return _firstName; }
            set
            {
                if (Set(() => FirstName, ref _firstName, value))
                {
                    if (CurrentCompanyContactEntity != null)
                    {
                        CurrentCompanyContactEntity.FirstName = FirstName;
                    }
                }
            }
        }

        public string LastName
        {
            get { return _lastName; }
            set
            {
                if (Set(() => LastName, ref _lastName, value))
                {
                    if (CurrentCompanyContactEntity != null)
                    {
                        CurrentCompanyContactEntity.LastName = LastName;
                    }
                }
            }
        }

        public string Email
        {
            get { return _email; }
            set
            {
                if (Set(() => Email, ref _email, value))
                {
                    if (CurrentCompanyContactEntity != null)
                    {
                        CurrentCompanyContactEntity.Email = Email;
                    }
                }
            }
        }

        /// <summary>
        /// Setting this does not fill the form fields; RefreshAsync copies the loaded contact's
        /// values into them.
        /// </summary>
        public CompanyContactViewModel CurrentCompanyContactEntity
        {
            get { return _currentCompanyContactEntity; }
            set
            {
                Set(() => CurrentCompanyContactEntity, ref _currentCompanyContactEntity, value);
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// LoadLocalData is started here without being awaited, so it may finish before or after
        /// RefreshAsync runs.
        /// </summary>
        public CompanyMaintainerAddEditContactsViewModel() : base("Add / Edit Contact", "Add / Edit Contact", null)
        {
            LoadLocalData();
        }

        #endregion

        #region Command

        /// <summary>
        /// Created on first access. Cleanup nulls the field, so a later access builds a new
        /// command.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        #endregion

        #region Private Method and Functions

        /// <summary>
        /// Adds no rules while no contact exists. Each rule returns an error message for an empty
        /// value or a null department and returns null when valid. The rules read the form
        /// properties, not the contact.
        /// </summary>
        private void AddValidationRules()
        {
            if (CurrentCompanyContactEntity != null)
            {
                ValidationRules.Add(GetPropertyName(() => FirstName), () =>
                {
                    if (string.IsNullOrEmpty(FirstName))
                    {
                        return string.Format("{0} cannot be empty.", "FirstName");
                    }

                    return null;
                });

                ValidationRules.Add(GetPropertyName(() => LastName), () =>
                {
                    if (string.IsNullOrEmpty(LastName))
                    {
                        return string.Format("{0} cannot be empty.", "LastName");
                    }

                    return null;
                });

                ValidationRules.Add(GetPropertyName(() => SelectedDepartment), () =>
                {
                    if (SelectedDepartment == null)
                    {
                        return string.Format("{0} cannot be empty.", "Department");
                    }

                    return null;
                });

                ValidationRules.Add(GetPropertyName(() => Position), () =>
                {
                    if (string.IsNullOrEmpty(Position))
                    {
                        return string.Format("{0} cannot be empty.", "Position");
                    }

                    return null;
                });

                ValidationRules.Add(GetPropertyName(() => Email), () =>
                {
                    if (string.IsNullOrEmpty(Email))
                    {
                        return string.Format("{0} cannot be empty.", "Email");
                    }

                    return null;
                });
            }
        }

        /// <summary>
        /// Being async void, this cannot be awaited. The busy counter is raised while the
        /// departments load and is released whether the call succeeds or throws.
        /// </summary>
        private async void LoadLocalData()
        {
            // The account types are a fixed local list, and the first one, "Account", is
            // preselected.
            AccountTypeList = new List<string> { "Account", "Crew", "Other" };

            SelectedAccountType = AccountTypeList.FirstOrDefault();

            //api call for department list
            AddIsBusy();
            try
            {
                var token = new CancellationToken();
                // Requests departments with an empty DepartmentFilter and true as the second
                // argument, under a token that can never be cancelled.
                var departmentList = await VMService.DataService.SSSharedAPI.GetDepartmentList(new DepartmentFilter(), true, token);

                // If the call throws, DepartmentList stays null, and the department lookup in
                // RefreshAsync yields null.
                DepartmentList = new SpecialisedObservableCollection<Lookup>(departmentList);

                // A contact loaded before the list arrived gets its department now.
                if (CurrentCompanyContactEntity != null && SelectedDepartment == null)
                {
                    SelectedDepartment = DepartmentList.Where(x => x.Identifier == CurrentCompanyContactEntity.DepartmentId).FirstOrDefault();
                }
            }
            catch (Exception)
            {
            }

            RemoveIsBusy();
        }

        private bool CanSave()
        {
            // Save needs an existing contact with unsaved changes.
            // CurrentCompanyContactEntity_PropertyChanged triggers the re-evaluation.
            return CurrentCompanyContactEntity != null && CurrentCompanyContactEntity.IsDirty;
        }

        /// <summary>
        /// Runs from the command and does nothing unless a contact exists and Validate() returns
        /// true.
        /// </summary>
        private async void Save()
        {
            if (CurrentCompanyContactEntity != null && Validate())
            {
                // Only a contact with no CompanyId, which is a new one, is attached to the current
                // company. An edited contact keeps its own id.
                if (CurrentCompanyContactEntity != null && string.IsNullOrEmpty(CurrentCompanyContactEntity.CompanyId))
                {
                    CurrentCompanyContactEntity.CompanyId = _companyId;
                }

                // Any earlier token is released before a new one is created for this save.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                //save
                AddIsBusy();
                var saveCompleted = false;
                try
                {
                    // Cancellation or any other exception leaves saveCompleted false, which leads
                    // to the save-failed alert. The busy counter is released in every case.
                    saveCompleted = await VMService.DataService.PurchasingDataserviceAPI.SaveCompanyContact(CurrentCompanyContactEntity.Entity, token);
                }
                catch (OperationCanceledException)
                {
                }
                catch (Exception)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (saveCompleted)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("{0} saved successfully", "Company Contact"));

                    // Marks the contact and the navigation context clean before notifying
                    // listeners and closing.
                    CurrentCompanyContactEntity.ClearIsDirty();
                    if (NavigationContext != null)
                    {
                        NavigationContext.ClearIsDirty();
                    }

                    Messenger.Default.Send(new EntityChangedMessage<string>(_companyId, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty), "RefreshCompanyMaintainer");

                    // Unlike the not-found path in RefreshAsync, this close does not invoke
                    // _closeAction.
                    CloseAfterSave();


                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("{0} save failed", "Company Contact"));
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Any property change on the contact makes the command re-query CanSave. The
        /// null-conditional skips changes raised before SaveCommand was first read.
        /// </summary>
        private void CurrentCompanyContactEntity_PropertyChanged(object sender,
            System.ComponentModel.PropertyChangedEventArgs eventArgument)
        {
            _saveCommand?.RaiseCanExecuteChanged();
        }

        #endregion

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; with the keys "CmpId", "CcoId" and "Action";
        /// a missing key throws KeyNotFoundException. A null parameter or any other type skips
        /// loading and creating a contact.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {

            if (parameter != null)
            {
                if (parameter is Dictionary<string, object>)
                {
                    var parameterDictionary = parameter as Dictionary<string, object>;
                    _companyId = parameterDictionary["CmpId"] as string;
                    var ccoId = parameterDictionary["CcoId"] as string;

                    _closeAction = (Action)parameterDictionary["Action"];

                    //edit or view
                    CompanyContact result = null;
                    // A non-null CcoId means edit, so the contact is fetched. A null one means
                    // add.
                    if (ccoId != null)
                    {
                        //load
                        AddIsBusy();
                        try
                        {
                            result = await VMService.DataService.PurchasingDataserviceAPI.GetContactByContactId(ccoId, CreateCurrentCancelationToken());
                        }
                        catch (Exception)
                        {
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }

                        // A load that threw and a load that returned null both end in the
                        // not-found branch.
                        if (result != null)
                        {
                            // The form fields are filled through their setters, which copy each
                            // value back onto the contact.
                            CurrentCompanyContactEntity = new CompanyContactViewModel(result, NavigationContext);
                            FirstName = CurrentCompanyContactEntity.FirstName;
                            LastName = CurrentCompanyContactEntity.LastName;
                            // Left to the department load if DepartmentList has not loaded yet. An
                            // id with no match gives a null department.
                            SelectedDepartment = DepartmentList?.Where(x => x.Identifier == CurrentCompanyContactEntity.DepartmentId).FirstOrDefault();
                            Position = CurrentCompanyContactEntity.JobTitle;
                            Email = CurrentCompanyContactEntity.Email;
                        }
                        else
                        {
                            // Reports the failure, runs the caller's close action and closes this
                            // view. Execution still continues to the code below.
                            VMService.DialogService.AlertOnUI(MessageType.Error, "The entity not found.");
                            _closeAction.Invoke();
                            CloseAfterSave();
                        }
                    }
                    // Reached in add mode and after a failed load, and gives a blank contact bound
                    // to the navigation context.
                    if (CurrentCompanyContactEntity == null)
                    {
                        CurrentCompanyContactEntity = new CompanyContactViewModel(NavigationContext);
                    }
                }
            }

            //subscribe/add event handler for changing save command state
            if (CurrentCompanyContactEntity != null)
            {
                // The handler is attached on every call while a contact exists, and Cleanup
                // removes it.
                CurrentCompanyContactEntity.PropertyChanged += CurrentCompanyContactEntity_PropertyChanged;
            }

            // Rules are added after the contact is set, because AddValidationRules adds nothing
            // without one.
            AddValidationRules();
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            // The department list's items are cleaned up, then the list is emptied, cleaned up as
            // a collection and dropped.
            if (DepartmentList != null)
            {
                DepartmentList.CleanupItems();
                DepartmentList.Clear();
                DepartmentList.Cleanup();
                DepartmentList = null;
            }
            if (CurrentCompanyContactEntity != null)
            {
                CurrentCompanyContactEntity.ClearIsDirty();
                // Removing the handler stops the contact's events from reaching this view model
                // before the field is cleared.
                CurrentCompanyContactEntity.PropertyChanged -= CurrentCompanyContactEntity_PropertyChanged;
                CurrentCompanyContactEntity = null;
            }

            SelectedDepartment = null;

            _saveCommand = null;
            base.Cleanup();

        }
    }
}
