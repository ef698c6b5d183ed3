/*
 * Drives a report dialog in which the user picks one of two report types, then an office or a
 * role, and requests an XLSX user-permissions report. Initialise loads offices and then roles in
 * the background, limits the type choices, selects the office type (which sets the IsOffice/IsRole
 * flags), registers validation rules and subscribes to queue responses. Print validates, fetches
 * the report definition, fills its office and role parameters from the flags and selections, and
 * stores the request id returned by the server. ReportCreated later matches incoming responses
 * against that id and opens the finished file. Cleanup releases the lists and removes the
 * subscription that Initialise added.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class UserRoleDetailsReportDialogViewModel : BaseNavigationViewModel
    {
        private IEnumerable<KeyValuePair<UserRoleDetailReportEnum, string>> _typeList;
        private UserRoleDetailReportEnum? _selectedType;
        private bool _isOffice;
        private bool _isRole;
        private List<RoleDetails> _roleList;
        private RoleDetails _selectedRole;
        private List<LookupViewModel> _officeList;
        private LookupViewModel _selectedOffice;

        /// <summary>
        /// Holds the id returned by the most recent completed InitiateReportRequest call.
        /// ReportCreated compares each incoming ResponseId with it, so only that request's file is
        /// opened.
        /// </summary>
        private string _reportRequestId { get; set; }

        public IEnumerable<KeyValuePair<UserRoleDetailReportEnum, string>> TypeList
        {
            get => _typeList;
            set => Set(() => TypeList, ref _typeList, value);
        }

        public UserRoleDetailReportEnum? SelectedType
        {
            get => _selectedType;
            set
            {
                // Set returns true only when the value actually changes, so the dropdown flags and
                // selections are recomputed only on a real change of type.
                if (Set(() => SelectedType, ref _selectedType, value))
                {
                    SetDropDownVisibility(_selectedType);
                }
            }
        }

        public bool IsOffice
        {
            get => _isOffice;
            set => Set(() => IsOffice, ref _isOffice, value);
        }

        public bool IsRole
        {
            get => _isRole;
            set => Set(() => IsRole, ref _isRole, value);
        }

        public List<RoleDetails> RoleList
        {
            get => _roleList;
            set => Set(() => RoleList, ref _roleList, value);
        }

        public RoleDetails SelectedRole
        {
            get => _selectedRole;
            set
            {
                if (Set(() => SelectedRole, ref _selectedRole, value))
                {
                    RaisePropertyChanged(() => SelectedRole);
                }
            }
        }

        public List<LookupViewModel> OfficeList
        {
            get => _officeList;
            set => Set(() => OfficeList, ref _officeList, value);
        }

        public LookupViewModel SelectedOffice
        {
            get => _selectedOffice;
            set
            {
                if (Set(() => SelectedOffice, ref _selectedOffice, value))
                {
                    RaisePropertyChanged(() => SelectedOffice);
                }
            }
        }

        private RelayCommand _printCommand;
        /// <summary>
        /// Gets the PrintCommand.
        /// </summary> 
        public RelayCommand PrintCommand
        {
            // Created on first access and cached. Cleanup nulls the field, so any later access
            // builds a new command.
            get { return _printCommand ?? (_printCommand = new RelayCommand(this.Print)); }
        }

        #region Constructor
        public UserRoleDetailsReportDialogViewModel()
            : base("User Permissions", "User Permissions", null)
        {
            // Sample data so the designer shows filled dropdowns. It runs only in design mode and
            // never at runtime.
            if (IsInDesignMode)
            {
                this.IsOffice = true;
                this.OfficeList = new List<LookupViewModel>();
                this.OfficeList.Add(new LookupViewModel(new Lookup { Identifier = "123", Description = "Abc" }, NavigationContext));
                this.SelectedOffice = new LookupViewModel(new Lookup { Identifier = "123", Description = "Abc" }, NavigationContext);

                this.RoleList = new List<RoleDetails>();
                this.RoleList.Add(new RoleDetails { RoleIdentifier = "123", RoleName = "Abc" });
                this.SelectedRole = new RoleDetails { RoleIdentifier = "123", RoleName = "Abc" };
            }

        }

        #endregion

        #region Methods
        protected override void Initialise()
        {
            // The lists must be non-null before AddValidationRules runs, or the office and role
            // rules are not registered. OfficeListAsync also concatenates onto OfficeList, so the
            // list must exist before that call.
            this.OfficeList = new List<LookupViewModel>();
            this.RoleList = new List<RoleDetails>();
            // Not awaited. The type list, selection and validation rules below are set while the
            // offices and roles are still loading.
            FillDropdownsAsync();
            // Only these two values are offered, which are the same two cases that
            // SetDropDownVisibility handles.
            this.TypeList = EnumsHelper.GetEnumDataSource<UserRoleDetailReportEnum>().Where(x => x.Key == UserRoleDetailReportEnum.OfficeUsers || x.Key == UserRoleDetailReportEnum.RoleWiseOfficeUsers);
            // Goes through the setter, so SetDropDownVisibility runs and leaves IsOffice true and
            // IsRole false as the starting state.
            this.SelectedType = UserRoleDetailReportEnum.OfficeUsers;
            this.AddValidationRules();
            // The notification service holds this handler until Cleanup removes it with the same
            // method reference.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        public void Print()
        {
            // Validate evaluates the rules registered in AddValidationRules. PrintAsync is not
            // awaited, so Print returns at once and the outcome is reported only through the
            // alerts.
            if (Validate())
            {
                PrintAsync();
            }
        }

        public async Task PrintAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            // The same new token is used for both server calls in this method. The dropdown
            // loaders also replace the current token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // If this call is cancelled the exception is swallowed, reportRequest stays null,
                // and the user sees "No details found."
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.AccountMaintainerUserRoleDetailReport), token);
            }
            catch (Exception ex) when (ex is OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (reportRequest != null)
            {
                reportRequest.ReportFormat = ReportExportTypes.XLSX;

                // Parameters are matched by substring, so any parameter whose name contains
                // "@officeId" or "@roleId" is filled. For example, with RoleWiseOfficeUsers,
                // IsOffice is false, so @officeId gets "" and @roleId gets the selected role's
                // identifier.
                foreach (var p in reportRequest.ReportParameters)
                {
                    if (p.ParameterName.Contains("@officeId"))
                    {
                        // An empty string, rather than no value, is sent when the office does not
                        // apply or has a blank identifier.
                        p.ValueToSet = new List<object>() { IsOffice && SelectedOffice != null && !string.IsNullOrWhiteSpace(SelectedOffice.Identifier) ? SelectedOffice.Identifier : "" };
                    }
                    if (p.ParameterName.Contains("@roleId"))
                    {
                        p.ValueToSet = new List<object>() { IsRole && SelectedRole != null && !string.IsNullOrWhiteSpace(SelectedRole.RoleIdentifier) ? SelectedRole.RoleIdentifier : "" };
                    }
                }

                AddIsBusy();
                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (Exception ex) when (ex is OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                // A non-blank id only means the request was accepted. The file itself arrives
                // later through ReportCreated.
                if (string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Response, "Report generated successfully.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        /// <summary>
        /// Sends a Downloaded change message carrying the stored request id, tagged with this
        /// navigation context's ID so that receivers can tell which context it came from.
        /// </summary>
        private void SendRequestMessenger()
        {

            CustomQueueRequest request = new CustomQueueRequest
            {
                RequestId = _reportRequestId,
                HideDownloadedDocumentOnUI = false
            };
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Downloaded, NavigationContext.ID));
        }

        /// <summary>
        /// Called for every queue response the notification service receives. Responses for other
        /// requests, null messages and paths with no existing file are ignored. Process.Start with
        /// a file path opens the file in the shell's default application for its type.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId && File.Exists(reportGenerationMessage.FilePath))
            {
                System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);
            }
        }

        private void AddValidationRules()
        {
            // Each rule returns an error text or null. The office and role rules check only while
            // their flag is set, so the hidden dropdown never blocks printing.
            this.AddPropertyValidation(() => this.SelectedType, () => { return !this.SelectedType.HasValue ? $"Type is missing" : null; });
            // These checks run once, at registration time. A null list at that moment means the
            // rule is never added.
            if (this.OfficeList != null)
            {
                this.AddPropertyValidation(() => this.SelectedOffice, () => { return IsOffice && this.SelectedOffice == null ? $"Office is missing" : null; });
            }
            if (this.RoleList != null)
            {
                this.AddPropertyValidation(() => this.SelectedRole, () => { return IsRole && this.SelectedRole == null ? $"Role is missing" : null; });
            }
        }

        /// <summary>
        /// A null or any other value leaves the flags and selections unchanged. Switching type
        /// clears the selection of the dropdown that becomes visible. The other dropdown keeps its
        /// selection, but PrintAsync ignores it because its flag is now false.
        /// </summary>
        public void SetDropDownVisibility(UserRoleDetailReportEnum? SelectedType)
        {
            switch (SelectedType)
            {
                case UserRoleDetailReportEnum.OfficeUsers:
                    {
                        IsOffice = true;
                        IsRole = false;
                        if (this.SelectedOffice != null)
                        {
                            this.SelectedOffice = null;
                            // Raises a second notification after the setter's own notification.
                            RaisePropertyChanged(() => SelectedOffice);
                        }
                        break;
                    }
                case UserRoleDetailReportEnum.RoleWiseOfficeUsers:
                    {
                        IsOffice = false;
                        IsRole = true;
                        if (this.SelectedRole != null)
                        {
                            this.SelectedRole = null;
                            RaisePropertyChanged(() => SelectedRole);
                        }
                        break;
                    }
            }
        }

        public async Task FillDropdownsAsync()
        {
            // Offices load first, then roles, one after the other. The two loaders never hold the
            // shared current token at the same time.
            await OfficeListAsync();
            await GetRoleList();
        }

        private async Task GetRoleList()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // An empty RoleName is sent with LoadOnlyVesselRoles set to false. The result
                // replaces RoleList, which raises a change notification.
                RoleList = await VMService.DataService.SSSharedAPI.GetAllRoleList(new GetRoleListRequest { RoleName = string.Empty, LoadOnlyVesselRoles = false }, token);
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();
        }

        private async Task OfficeListAsync()
        {
            List<Lookup> result = null;
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // Offices and branches are both requested. A cancelled call leaves result null, so
                // OfficeList keeps its existing contents.
                result = await VMService.DataService.ShipsureMaintainerService.GetOfficeListByType(new List<CompanyTypeEnum>() { CompanyTypeEnum.Office, CompanyTypeEnum.Branch }, cancelToken);
            }
            catch (OperationCanceledException)
            { }
            if (result != null)
            {
                // Assigns a new list built from the current one, so a change notification is
                // raised for OfficeList here.
                OfficeList = OfficeList.Concat(result.Select(x => new LookupViewModel(x, NavigationContext))).ToList();
            }
            RemoveIsBusy();
        }

        #endregion

        public override void Cleanup()
        {
            // Each office view model is cleaned up before the list is cleared and released.
            // SelectedOffice is cleaned up separately below.
            if (this.OfficeList != null)
            {
                this.OfficeList.ForEach(x => x.Cleanup());
                this.OfficeList.Clear();
                this.OfficeList = null;
            }

            if (this.RoleList != null)
            {
                this.RoleList.Clear();
                this.RoleList = null;
            }

            if (this.SelectedOffice != null)
            {
                this.SelectedOffice.Cleanup();
                this.SelectedOffice = null;
            }

            if (this.SelectedRole != null)
            {
                this.SelectedRole = null;
            }

            _printCommand = null;
            // Removes the handler added in Initialise, so the notification service no longer
            // references this instance.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

        }
    }
}
