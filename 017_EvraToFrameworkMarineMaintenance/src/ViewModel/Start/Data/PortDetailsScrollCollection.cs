using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;


namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// PortDetailsScrollCollection provides collection for Port Details scroll entries
    /// </summary>
    public class PortDetailsScrollCollection : BaseScrollCollection<PortDetailsViewModel>
    {

        #region Public Actions

        public Action OnSeletectedPortChanged = null;

        #endregion

        #region Public Properties

        #region PortName
        private string _portName;
        public string PortName
        {
            get { return _portName; }
            set { Set(() => PortName, ref _portName, value); }
        }
        #endregion

        #region VesFlag
        private string _vesFlag;
        public string VesFlag
        {
            get { return _vesFlag; }
            set { Set(() => VesFlag, ref _vesFlag, value); }
        }
        #endregion

        #region Loctype
        private string _loctype;
        public string Loctype
        {
            get
            {
                return _loctype;
            }
            set
            {
                Set(() => Loctype, ref _loctype, value);
            }
        }
        #endregion

        #region PortStatus
        private string _portStatus;
        public string PortStatus
        {
            get { return _portStatus; }
            set { Set(() => PortStatus, ref _portStatus, value); }
        }
        #endregion

        #region AlertStatus
        private string _alertStatus;
        public string AlertStatus
        {
            get
            {
                return _alertStatus;
            }
            set
            {
                Set(() => AlertStatus, ref _alertStatus, value);
            }
        }
        #endregion

        #region HasHighPort
        private bool _hasHighPort;
        public bool HasHighPort
        {
            get { return _hasHighPort; }
            set { Set(() => HasHighPort, ref _hasHighPort, value); }
        }
        #endregion

        #endregion

        #region Private Properties

        private RelayCommand _editPortCommand;
        private RelayCommand _activateCommand;
        private RelayCommand _deactivateCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        #endregion

        #region Public Properties

        /// <summary>
        /// EditPortCommand is a RelayCommand that can be bound to a UI Component to 
        /// execute a method in the view model when the component is triggered
        /// </summary>
        public RelayCommand EditPortCommand
        {
            get
            {
                return _editPortCommand ?? (_editPortCommand = new RelayCommand(EditPort, CanEditPort));
            }
        }

        /// <summary>
        /// ActivateCommand is a RelayCommand that can be bound to a UI Component to 
        /// execute a method in the view model when the component is triggered
        /// </summary>
        public RelayCommand ActivateCommand
        {
            get
            {
                return _activateCommand ?? (_activateCommand = new RelayCommand(Activate, CanActivate));
            }
        }

        /// <summary>
        /// DeactivateCommand is a RelayCommand that can be bound to a UI Component to 
        /// execute a method in the view model when the component is triggered
        /// </summary>
        public RelayCommand DeactivateCommand
        {
            get
            {
                return _deactivateCommand ?? (_deactivateCommand = new RelayCommand(Deactivate, CanDeactivate));
            }
        }

        /// <summary>
        /// SearchCommand is a RelayCommand that can be bound to a UI Component to 
        /// execute a method in the view model when the component is triggered
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchComponent));
            }
        }

        /// <summary>
        /// ClearCommand is a RelayCommand that can be bound to a UI Component to 
        /// execute a method in the view model when the component is triggered
        /// </summary>
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(Clear));
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// PortDetailsScrollCollection initializes a new instance of PortDetailsScrollCollection
        /// </summary>
        /// <param name="context">NavigationContext</param>
        public PortDetailsScrollCollection(Common.Services.INavigationContext context) : base(context, false)
        {
            // Registered without a token, so every SelectionMessage<bool> arrives here;
            // RefreshPorts filters them by context ID.
            Messenger.Default.Register<SelectionMessage<bool>>(this, RefreshPorts);
            // The field is set directly to "True" so the first search lists only active ports, and
            // the change notification is raised by hand.
            _portStatus = true.ToString();
            RaisePropertyChanged(() => PortStatus);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// SearchComponent refreshes the port list based on the filters specified
        /// </summary>
        private void SearchComponent()
        {
            Refresh();
        }

        /// <summary>
        /// Clear method resets all the port filters set on the UI and refreshes the list.
        /// </summary>
        private void Clear()
        {
            PortName = null;
            VesFlag = null;
            // Clearing resets the status filter back to active ports rather than to no status
            // filter.
            PortStatus = true.ToString();
            AlertStatus = null;
            Loctype = null;
            HasHighPort = false;
          
            Refresh();

        }





        /// <summary>
        /// CanActivate provides a boolean on whether the command can react to the UI so that the command can be enabled / disabled based on the returned boolean.
        /// </summary>
        /// <returns>Boolean</returns>
        private bool CanActivate()
        {
            // Activate is offered only when the port is not already active; an Active value of
            // null also counts as not active.
            return SelectedItem != null && (SelectedItem.Active != true) && VMService.ModuleService.GetSecurityKey("MarineMaintenance", "39C45E0B-29BA-45C9-A93B-596C218246C5").Permission;
        }

        /// <summary>
        /// Activate activates the selected port, after opening a confirm dialog
        /// </summary>
        private void Activate()
        {
            var parameters = new DialogParameters()
            {
                Content = "Do you want to activate port?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async (value) =>
                {
                    if (value == true)
                    {
                        // The flag is changed on the entity before saving; if the save fails it is
                        // left as set, and the failure is only reported in a message.
                        SelectedItem.Entity.Active = true;
                        await Save(true);
                    }
                }
            };

            VMService.DialogService.Confirm(parameters);
        }

        /// <summary>
        /// CanDeactivate provides a boolean on whether the command can react to the UI so that the command can be enabled / disabled based on the returned boolean.
        /// </summary>
        /// <returns>Boolean</returns>
        private bool CanDeactivate()
        {
            // Deactivate is offered only when Active is exactly true.
            return SelectedItem != null && (SelectedItem.Active == true) && VMService.ModuleService.GetSecurityKey("MarineMaintenance", "5232A638-34CC-4FBB-B5E7-24BFB5B5C3D6").Permission;
        }

        /// <summary>
        /// Deactivate deactivates the selected port, after opening a confirm dialog
        /// </summary>
        private void Deactivate()
        {
            var parameters = new DialogParameters()
            {
                Content = "Do you want to De-Activate Port?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async (value) =>
                {
                    if (value == true)
                    {
                        SelectedItem.Entity.Active = false;
                        await Save(false);
                    }
                }
            };

            VMService.DialogService.Confirm(parameters);
        }


        /// <summary>
        /// CanEditPort determines if the UI can change the state of the Port Entry based on the selected PortItem
        /// </summary>
        /// <returns>Boolean</returns>
        private bool CanEditPort()
        {
            return SelectedItem != null && VMService.ModuleService.GetSecurityKey("MarineMaintenance", "BE670A48-8BE5-44D1-B4BE-7FFF0016E8D7").Permission;
        }

        /// <summary>
        /// EditPort will navigate the user to the Port Edit screen
        /// </summary>
        private void EditPort()
        {
            // Navigation needs both a non-blank identifier and an entity; only the identifier and
            // location type are passed on to the edit screen.
            if (!string.IsNullOrWhiteSpace(SelectedItem.PortIdentifier) && SelectedItem.Entity != null)
            {

                var portDetails = new PortDetails()
                {
                    PortIdentifier = SelectedItem.Entity.PortIdentifier,
                    PlaIdLocationType = SelectedItem.Entity.PlaIdLocationType
                };

                MarineMaintenanceParameter parameter = new MarineMaintenanceParameter
                {
                    SharedObject = portDetails
                };

                VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditPortView(NavigationContext, parameter);


            }
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// RaiseCommandChanged calls RaiseCanExecuteChanged on all commands to ensure that the UI buttons and menu items update their enable / disable state
        /// </summary>
        private void RaiseCommandChanged()
        {

            // Reading the properties here creates any command not yet built, so after this call
            // all three always exist.
            if (EditPortCommand != null)
            {
                EditPortCommand.RaiseCanExecuteChanged();
            }
            if (ActivateCommand != null)
            {
                ActivateCommand.RaiseCanExecuteChanged();
            }
            if (DeactivateCommand != null)
            {
                DeactivateCommand.RaiseCanExecuteChanged();
            }
        }



        /// <summary>
        /// RefreshPorts refreshes the port list when a selection message for this context is received
        /// </summary>
        /// <param name="message">SelectionMesasge</param>
        private void RefreshPorts(SelectionMessage<bool> message)
        {
            // Only messages for this navigation context trigger a reload, so other open screens
            // sending the same message type do not refresh this list.
            if (message != null && NavigationContext != null && NavigationContext.ID == message.ContextId)
            {
                Refresh();
            }
        }



        /// <summary>
        /// Save method Activate/Deactivate Port piece Associate to Selected PortIdentifier
        /// </summary>
        /// <param name="isActivated">isActivate</param>
        private async Task Save(bool isActivated)
        {

            UpdateResponse<PortDetails> response = null;

            // Any earlier pending save token is released before a new one is created, so only the
            // latest save can still be cancelled.
            ReleaseCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // The second argument is true for both activation and deactivation.
                response = await VMService.DataService.MaintainerService.SavePortDetail(SelectedItem.Entity, true, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves response null and is therefore reported as a failure.
            if (response != null && response.OperationSuccess)
            {
                // The "AddEditPort" message is sent only after a successful save.
                Messenger.Default.Send<bool>(true, "AddEditPort");
                if (isActivated)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Port activated successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Port De-Activated successfully.");
                }


            }
            else
            {
                if (isActivated)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Port activation failed.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Port De-Activation failed.");
                }

            }
        }


        #endregion

        #region Override Methods

        /// <summary>
        /// GetItems provides a generic list of PortDetailsViewModel
        /// </summary>
        /// <param name="request">PagedRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>List of PortDetailsViewModel</returns>
        protected override async Task<ScrollResult<List<PortDetailsViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<PortDetails>> result = null;


            PortListFilter filter = new PortListFilter()
            {
                CountryCode = VesFlag,
                PortName = PortName,
                PlaIdLocationType = Loctype
            };

            AddIsBusy();
            // An empty status applies no Active filter; any other value must be parseable by
            // Convert.ToBoolean, for example "True" or "False", or the conversion throws.
            if (!string.IsNullOrEmpty(PortStatus))
            {
                filter.Active = Convert.ToBoolean(PortStatus);
            }
            // HasAlerts is set only when the box is ticked, so unticked means no alert filter
            // rather than ports without alerts.
            if (_hasHighPort)
            {
                filter.HasAlerts = _hasHighPort;
            }
            try
            {
                result = await VMService.DataService.MaintainerService.GetAllPorts(filter, request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled or empty request yields an empty result instead of throwing.
            if (result != null && result.Result != null)
            {
                var data = result.Result.Select(x => new PortDetailsViewModel(x, NavigationContext)).ToList();

                return new ScrollResult<List<PortDetailsViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            return ScrollResult<List<PortDetailsViewModel>>.EmptyResult();
        }




        /// <summary>
        /// OnSelectedItemChanged gets triggered when the selected Port Item changes
        /// </summary>
        protected override void OnSelectedItemChanged()
        {

            // Listeners are notified before the command states are refreshed.
            if (OnSeletectedPortChanged != null)
            {
                OnSeletectedPortChanged();
            }

            RaiseCommandChanged();
        }

        public override void Cleanup()
        {
            Messenger.Default.Unregister<SelectionMessage<bool>>(this, RefreshPorts);

            if (OnSeletectedPortChanged != null)
            {
                OnSeletectedPortChanged = null;
            }

            _searchCommand = null;
            _clearCommand = null;

            _editPortCommand = null;
            _activateCommand = null;
            _deactivateCommand = null;
            base.Cleanup();
        }
        #endregion

    }
}
