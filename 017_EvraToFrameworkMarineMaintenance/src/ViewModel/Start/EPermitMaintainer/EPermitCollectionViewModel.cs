/*
 * Lists e-permit maintainer records fetched through the marine API and drives actions on the
 * selected record. Dialog actions (edit, view, update version, map vessel type, preview) pass the
 * selected EpmId and this view model's ID as ParentId. Activate and deactivate first ask for
 * confirmation, then post a status update, show an alert and reload the list. A bool message sent
 * under this view model's ID triggers a reload, and Cleanup removes that registration and drops
 * the cached commands. A separate class is a plain holder for five permit properties.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;
using EvraTo.Framework.Common.Module.ViewModelBase.EPermitMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EPermitMaintainer
{
    /// <summary>
    /// Each list item wraps one API response in an EPermitMaintainerResponseViewModel, and every
    /// command below works on the base class's SelectedItem.
    /// </summary>
    public class EPermitCollectionViewModel : BaseEntityCollection<EPermitMaintainerResponseViewModel>
    {
        private RelayCommand _viewCommand;
        /// <summary>
        /// Each command is built on first access and cached in its backing field. Its can-execute
        /// predicate is re-evaluated only when RaiseCommandChanges raises CanExecuteChanged.
        /// </summary>
        public RelayCommand ViewCommand => _viewCommand ?? (_viewCommand = new RelayCommand(ViewEPermit, CanViewEPermit));

        private RelayCommand _activateCommand;
        public RelayCommand ActivateCommand => _activateCommand ?? (_activateCommand = new RelayCommand(Activate, CanActivate));

        private RelayCommand _deActivateCommand;
        public RelayCommand DeActivateCommand => _deActivateCommand ?? (_deActivateCommand = new RelayCommand(DeActivate, CanDeActivate));

        private RelayCommand _mapVesselTypeCommand;
        public RelayCommand MapVesselTypeCommand => _mapVesselTypeCommand ?? (_mapVesselTypeCommand = new RelayCommand(MapVesselType, CanMapVesselType));

        private RelayCommand _updateVersionCommand;
        public RelayCommand UpdateVersionCommand => _updateVersionCommand ?? (_updateVersionCommand = new RelayCommand(UpdateVersion, CanUpdateVersion));

        private RelayCommand _previewHtmlCommand;
        public RelayCommand PreviewHtmlCommand => _previewHtmlCommand ?? (_previewHtmlCommand = new RelayCommand(PreviewInHtml, CanPreviewHtml));

        public EPermitCollectionViewModel(INavigationContext context) : base(context)
        {
            // Because the registration uses ID as the token, only bool messages sent with this
            // instance's ID reach RefreshEPermits. ID is also the ParentId given to every dialog
            // opened here.
            Messenger.Default.Register<bool>(this, ID, RefreshEPermits);
        }

        /// <summary>
        /// Parameterless constructor for design time: it uses a design navigation context and does
        /// not register with the messenger.
        /// </summary>
        public EPermitCollectionViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }

        protected override async Task Refresh(CancellationToken token)
        {
            // The busy flag is removed in the finally block, so it clears on success, cancellation
            // or any exception. Only OperationCanceledException is swallowed; other exceptions
            // propagate after RemoveIsBusy.
            AddIsBusy();
            EPermitMaintainerRequest ePermitMaintainerRequest = new EPermitMaintainerRequest();
            // The request is sent with an empty StatusIds list and no other fields set here.
            ePermitMaintainerRequest.StatusIds=new List<string>();
            // Starts as an empty list, so a cancelled call falls through to the check below
            // without adding anything.
            List<EPermitMaintainerResponse> response = new List<EPermitMaintainerResponse>();
            try
            {
                response = await VMService.DataService.SSMarineAPI.GetEPermitsMaintainerList(ePermitMaintainerRequest, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A null or empty response adds no items.
            if (response != null && response.Any())
            {
                AddRange(response.Select(p => new EPermitMaintainerResponseViewModel(p, NavigationContext)));
            }
        }

        protected override bool CanEdit() => SelectedItem != null;

        /// <summary>
        /// Opens the same edit dialog as View, UpdateVersion and MapVesselType, but with none of
        /// their mode flags set.
        /// </summary>
        protected override void ExecuteEdit(EPermitMaintainerResponseViewModel item)
        {
            if (item != null)
            {
                var parameters = new MarineMaintenanceParameter
                {
                    EPermitId = item.EpmId,
                    ParentId = ID
                };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToEditEPermitDialog(NavigationContext, parameters);
            }
        }

        protected override void RaiseCommandChanges()
        {
            // This check reads the property, which builds the view command if it does not exist
            // yet, so that command is always raised. The later checks test backing fields, so
            // commands never accessed are skipped.
            if (ViewCommand != null)
            {
                _viewCommand.RaiseCanExecuteChanged();
            }
            if (_mapVesselTypeCommand != null)
            {
                _mapVesselTypeCommand.RaiseCanExecuteChanged();
            }
            if (_updateVersionCommand != null)
            {
                _updateVersionCommand.RaiseCanExecuteChanged();
            }
            if (_activateCommand != null)
            {
                _activateCommand.RaiseCanExecuteChanged();
            }
            if (_deActivateCommand != null)
            {
                _deActivateCommand.RaiseCanExecuteChanged();
            }
            if (_previewHtmlCommand != null)
            {
                _previewHtmlCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// A false message value is ignored.
        /// </summary>
        private void RefreshEPermits(bool shouldRefresh)
        {
            if (shouldRefresh)
            {
                // Calls the base parameterless Refresh without awaiting it.
                Refresh();
            }
        }

        private bool CanViewEPermit() => SelectedItem != null;

        private void ViewEPermit()
        {
            if (SelectedItem != null)
            {
                var parameters = new MarineMaintenanceParameter
                {
                    EPermitId = SelectedItem.EpmId,
                    ParentId = ID,
                    IsInViewMode = true
                };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToEditEPermitDialog(NavigationContext, parameters);
            }
        }

        private bool CanUpdateVersion() => SelectedItem != null;

        private void UpdateVersion()
        {
            if (SelectedItem != null)
            {
                var parameters = new MarineMaintenanceParameter
                {
                    EPermitId = SelectedItem.EpmId,
                    ParentId = ID,
                    IsUpdateVersion = true
                };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToEditEPermitDialog(NavigationContext, parameters);
            }
        }

        private bool CanMapVesselType() => SelectedItem != null;

        /// <summary>
        /// Reads SelectedItem.EpmId with no null check of its own. It runs safely only when invoked
        /// through the command after CanMapVesselType returned true.
        /// </summary>
        private void MapVesselType()
        {
            var parameters = new MarineMaintenanceParameter
            {
                EPermitId = SelectedItem.EpmId,
                ParentId = ID,
                IsMapVesselOnly = true
            };
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToEditEPermitDialog(NavigationContext, parameters);
        }

        /// <summary>
        /// Deactivating sets the Draft status, and activating sets the Active status. For example,
        /// an item whose VersionStatusId equals the Draft key can be activated but not deactivated.
        /// An item with any status other than Draft or Active enables both commands.
        /// </summary>
        private bool CanDeActivate() => SelectedItem != null && SelectedItem.VersionStatusId != EnumsHelper.GetKeyValue(EPermitMaintainerStatus.Draft);

        private void DeActivate()
        {
            // The callback receives a nullable bool. Null or false leaves the status unchanged.
            VMService.DialogService.Confirm("Are you sure want to Deactivate this E-permit?", shouldDeActivate =>
            {
                if (shouldDeActivate != null && shouldDeActivate.Value)
                {
                    // The discard starts the update without awaiting it, so Deactivate returns
                    // immediately.
                    _ = UpdateEPermitStatus(EnumsHelper.GetKeyValue(EPermitMaintainerStatus.Draft));
                }
            });
        }

        private bool CanActivate() => SelectedItem != null && SelectedItem.VersionStatusId != EnumsHelper.GetKeyValue(EPermitMaintainerStatus.Active);

        private void Activate()
        {
            VMService.DialogService.Confirm("Are you sure want to activate this E-permit?", shouldActivate =>
            {
                if (shouldActivate != null && shouldActivate.Value)
                {
                    _ = UpdateEPermitStatus(EnumsHelper.GetKeyValue(EPermitMaintainerStatus.Active));
                }
            });
        }

        /// <summary>
        /// Any previous token is released before a new one is created, so only this update's token
        /// is current. If the request builder returns null (no selection, or a blank id or status),
        /// no call is made and response stays null. That path shows the error alert. The list
        /// reloads after every outcome.
        /// </summary>
        private async Task UpdateEPermitStatus(string mlaIdStatus)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            ///Get Cancellation Token
            CancellationToken token = CreateCurrentCancelationToken();
            EPermitStatusUpdateRequest request = GetEPermitStatusUpdateRequest(mlaIdStatus);
            DataServices.Shared.Contracts.UpdateResponse<bool> response = null;
            try
            {
                if (request != null)
                {
                    response = await this.VMService.DataService.SSMarineAPI.UpdateEPermitStatus(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled call, a null request or a false Result all lead to the error alert.
            if (response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, GetActivateDeactivateMessage(mlaIdStatus));
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Could not update E-Permit status.");
            }
            // Not awaited, so the reload runs after the alert has been requested.
            Refresh();
        }

        /// <summary>
        /// Reads SelectedItem when the update finishes, not when the command started. For example,
        /// the Active key with EpmName "A" gives "A activated sucessfully.", and any other status
        /// key gives "deactivated". With no selection, a generic message is returned instead.
        /// </summary>
        private string GetActivateDeactivateMessage(string mlaIdStatus)
        {
            if (SelectedItem != null)
            {
                var status = mlaIdStatus == EnumsHelper.GetKeyValue(EPermitMaintainerStatus.Active) ? "activated" : "deactivated";
                return SelectedItem.EpmName + " " + status + " sucessfully.";
            }
            return "E-Permit record updated successfully.";
        }

        private EPermitStatusUpdateRequest GetEPermitStatusUpdateRequest(string mlaIdStatus)
        {
            // Returns null unless there is a selection, and both its EpmId and the status key are
            // non-blank.
            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.EpmId) && !string.IsNullOrWhiteSpace(mlaIdStatus))
            {
                return new EPermitStatusUpdateRequest
                {
                    EpmId = SelectedItem.EpmId,
                    MlaIdStatus = mlaIdStatus
                };
            }
            return null;
        }

        private bool CanPreviewHtml() => SelectedItem != null;

        private void PreviewInHtml()
        {
            if (SelectedItem != null)
            {
                var parameters = new MarineMaintenanceParameter
                {
                    EPermitId = SelectedItem.EpmId,
                    ParentId = ID
                };
                // Preview uses a separate navigation target and passes no mode flags.
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToPreviewHTMLEPermitDialog(NavigationContext, parameters);
            }
        }

        public override void Cleanup()
        {
            // Unregisters with the same token and handler used in the constructor, so this
            // instance no longer receives refresh messages.
            Messenger.Default.Unregister<bool>(this, ID, RefreshEPermits);
            // Nulling the fields means any later access to a command property builds a new
            // command.
            _viewCommand = null;
            _deActivateCommand = null;
            _activateCommand = null;
            _updateVersionCommand = null;
            _mapVesselTypeCommand = null;
            _previewHtmlCommand = null;
            base.Cleanup();
        }
    }
    /// <summary>
    /// Mutable property bag with no validation. MappedVesselType defaults to 0, and the string
    /// properties default to null.
    /// </summary>
    public class EPermitContract
    {
        private string _formName;
        private string _version;
        private string _versionStatus;
        private int _mappedVesselType;
        private string _ePermitId;

        public string FormName
        {
            get { return _formName; }
            set { _formName = value; }
        }

        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public string VersionStatus
        {
            get { return _versionStatus; }
            set { _versionStatus = value; }
        }

        public int MappedVesselType
        {
            get { return _mappedVesselType; }
            set { _mappedVesselType = value; }
        }

        public string EPermitId
        {
            get { return _ePermitId; }
            set { _ePermitId = value; }
        }
    }
 }
