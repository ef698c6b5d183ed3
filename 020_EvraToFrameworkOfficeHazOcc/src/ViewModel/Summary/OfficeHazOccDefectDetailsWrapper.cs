/*
 * Manages the list of defects attached to one hazardous-occurrence record on a vessel, and lets
 * the user link, create or unlink defects. The constructor subscribes to messenger messages
 * tokened by this instance's ID, chooses the damage form label, and starts the defect load without
 * awaiting it. The link and create commands navigate to other views and pass ID as ParentId.
 * Messages sent back with that token reach NavigateAddDefect, which opens the add/edit defect
 * view, or RefreshDefectOrders. After a successful unlink, or a refresh message carrying true, the
 * owner is notified through OnLinkUnLinkDefect. Cleanup unregisters both subscriptions and
 * releases held objects.
 */
using System;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using System.Threading;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Summary
{
    public class OfficeHazOccDefectDetailsWrapper : BaseViewModel
    {
        #region constructor

        public OfficeHazOccDefectDetailsWrapper(INavigationContext navigationContext, string imrId, string vesselId,string vesselName) : base(navigationContext)
        {
            // Both subscriptions use ID as the token, so only messages sent to this instance's ID
            // arrive. Cleanup must unregister them with the same token and handler.
            Messenger.Default.Register<Dictionary<string, object>>(this, ID, NavigateAddDefect);
            Messenger.Default.Register<bool>(this, ID, RefreshDefectOrders);
            _imrId = imrId;
            _vesselId = vesselId;
            _vesselName=vesselName;

            Defectlist = new SpecialisedObservableCollection<HazOccDefectDetailsViewModel>();

            // Every link of the settings chain is null-checked. A missing or whitespace-only
            // DefectFormName falls back to Constant.Tec01.
            if (VMService != null && VMService.ModuleService != null && VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.DefectFormName))
            {
                DamageFormLabel = VMService.ModuleService.GlobalSettings.DefectFormName;
            }
            else
            {
                DamageFormLabel = Constant.Tec01;
            }

            // The previous token is released before a new one is created for the load. The
            // returned task is not awaited, so the constructor returns before Defectlist is
            // filled.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            Task getDefectDetail= GetHazOccDefectDetails(token);
        }

        #endregion

        #region public/internal members

        /// <summary>
        /// Raised after a successful unlink and when a refresh message carries true. Invocation is
        /// null-conditional, so having no subscriber is allowed.
        /// </summary>
        public Action OnLinkUnLinkDefect;

        #endregion

        #region private members  

        private string _vesselId, _vesselName, _imrId;
        private ComponentCategoryTreeResponseViewModel _selectedTreeComponent = null;
        private SpecialisedObservableCollection<HazOccDefectDetailsViewModel> _defectlist;
        private string _damageFormLabel;
        private HazOccDefectDetailsViewModel _selectedDefect;
        private RelayCommand _navigateCreateDefect, _linkDefectCommand, _unlinkDefectCommand;

        #endregion

        #region properties

        public SpecialisedObservableCollection<HazOccDefectDetailsViewModel> Defectlist { get { return _defectlist; } set { Set(() => Defectlist, ref _defectlist, value); } }
        public string DamageFormLabel { get { return _damageFormLabel; } set { Set(() => DamageFormLabel, ref _damageFormLabel, value); } }
        /// <summary>
        /// Set returns true only when the value actually changed, so the unlink command's
        /// can-execute state is re-queried only then.
        /// </summary>
        public HazOccDefectDetailsViewModel SelectedDefect { get { return _selectedDefect; } set { if (Set(() => SelectedDefect, ref _selectedDefect, value)) RaisCommandChanges(); } }
        public RelayCommand NavigateCreateDefect { get { return _navigateCreateDefect ?? (_navigateCreateDefect = new RelayCommand(NavigateToCreateDefect)); } }
        public RelayCommand LinkDefectCommand { get { return _linkDefectCommand ?? (_linkDefectCommand = new RelayCommand(LinkDefect)); } }
        /// <summary>
        /// Only the unlink command has a can-execute check. Link and create are always enabled.
        /// </summary>
        public RelayCommand UnlinkDefectCommand { get { return _unlinkDefectCommand ?? (_unlinkDefectCommand = new RelayCommand(UnlinkDefect, CanUnlinkDefect)); } }

        #endregion

        #region methods  
        private bool CanUnlinkDefect()
        {
            return SelectedDefect != null;
        }

        /// <summary>
        /// Asks for confirmation first. The Closed callback starts the unlink only when the dialog
        /// value equals true, so No or a dismissed dialog does nothing.
        /// </summary>
        private void UnlinkDefect()
        {
            DialogParameters param = new DialogParameters()
            {
                Content = "Are you sure you want to unlink defect?",
                CancelButtonContent = "No",
                Header = Constant.UnlinkDefect,
                OkButtonContent = "Yes",
                Closed = (value) =>
                {
                    if (value == true)
                    {
                        Task upDateReachedDelegateTask = UnLinkDefect();
                    }
                }
            };
            VMService.DialogService.Confirm(param);
        }

        /// <summary>
        /// Sends a one-item request with IsMapped false for the selected defect on this record and
        /// vessel.
        /// </summary>
        private async Task UnLinkDefect()
        {
            UpdateResponse<HazOccMapUnMapRequest> result = new UpdateResponse<HazOccMapUnMapRequest>();
            List<HazOccMapUnMapRequest> request = new List<HazOccMapUnMapRequest>();
            request.Add(new HazOccMapUnMapRequest
            {
                DefectId = SelectedDefect.DefectId,
                HazOccId = _imrId,
                IsMapped = false,
                VesselId = _vesselId
            });

            AddIsBusy();
            // Takes the current cancellation token after releasing the previous one, so this call
            // runs under a fresh token.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = GetCurrentCancellationToken();
            try
            {
                // A cancellation is swallowed. In that case result keeps the instance built at the
                // start of the method, and its OperationSuccess decides which alert is shown.
                result = await VMService.DataService.VesselHazoccService.MapUnmapHazOccDefect(request, true, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null result or OperationSuccess false leads to the error alert. On success the
            // owner is notified before the success alert appears.
            if (result != null && result.OperationSuccess)
            {
                OnLinkUnLinkDefect?.Invoke();
                VMService.DialogService.AlertOnUI(MessageType.Success, "Unlink Defect successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Unlink Defect failed.");
            }
        }

        private void LinkDefect()
        {
            // Does nothing once Cleanup has set the list to null.
            if (Defectlist != null)
            {
                // Passes the IDs of every defect already in the list, together with the vessel,
                // the record, and this view model's ID as ParentId.
                var parameter = new Dictionary<string, object>
                {
                    { "VesselId", this._vesselId },
                    {"VesselName", this._vesselName },
                    {"HazOccId",this._imrId },
                    {"ParentId", ID },
                    {"DefectIds", this.Defectlist.Select(x => x.DefectId).ToList() }
                };

                VMService.ModuleNavigationService.HazOcs.NavigateToLinkDefectView(NavigationContext, parameter); ;
            }
        }

        private void RefreshDefectOrders(bool canRefresh)
        {
            // A message carrying false is ignored.
            if (canRefresh)
            {
                OnLinkUnLinkDefect?.Invoke();
            }
        }

        private void NavigateToCreateDefect()
        {
            // Opens the component tree with system-area change and component selection both
            // disabled. The origin module is set to the hazardous occurrence report, and ParentId
            // is set to this ID.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                {"VesselId", this._vesselId},
                {"VesselName", this._vesselName },
                {"ChangeSystemArea", false},
                {"ComponentSelectionMandatory", false},
                {"SystemAreaOriginModule", EnumsHelper.GetKeyValue(VesselModules.HazardousOccurrenceReport)}  ,           
                {"ParentId", this.ID }, { "HazOccId", this._imrId }
            };

            VMService.ModuleNavigationService.Common.NavigateSystemAreaComponentTreeView(NavigationContext, parameters);
        }

        private void NavigateAddDefect(Dictionary<string, object> parameter)
        {
            if (parameter != null)
            {
                // The indexer throws if either key is absent, and the bool cast throws if the
                // value is missing or not a bool. The 'as' cast yields null for a wrong type, in
                // which case no navigation happens.
                _selectedTreeComponent = parameter["ComponentTreeResponse"] as ComponentCategoryTreeResponseViewModel;
                bool componentSelectionMandatory = (bool)(parameter["ComponentSelectionMandatory"]);

                // Navigation needs both a vessel ID and a selected component. The record ID is
                // passed along so the new defect is tied to this record.
                if (!string.IsNullOrWhiteSpace(_vesselId) && _selectedTreeComponent != null)
                {
                    VMService.ModuleNavigationService.DefectManager.NavigateAddEditDefect(NavigationContext, ID, _selectedTreeComponent.CategoryId,
                            _selectedTreeComponent.ComponentId, _vesselId , _vesselName,
                           null, DamageFormLabel, _selectedTreeComponent.ParentComponentId, componentSelectionMandatory , false ,this._imrId, null , false, false , false );
                }
            }
        }

        private async Task GetHazOccDefectDetails(CancellationToken token)
        {
            List<HazOccDefectDetails> result = null;           
            // With a blank record ID no service call is made and the list is left untouched.
            if (!string.IsNullOrWhiteSpace(_imrId))
            {
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.VesselHazoccService.GetHazOccDefectDetails(_imrId, _vesselId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // The list is replaced only when the result has items. An empty, cancelled or skipped
            // load keeps the previous contents.
            if (result != null && result.Any())
            {
                Defectlist.Clear();
                // Each item receives this instance's vessel ID, vessel name and damage form label.
                Defectlist.AddRange(result.Select(x => new HazOccDefectDetailsViewModel(x, NavigationContext) 
                { 
                    VesselId= _vesselId,
                    VesselName = _vesselName,
                    DamageFormLabel= DamageFormLabel
                }));
            }
        }

        private void RaisCommandChanges()
        {
            // The getter creates the command lazily, so the call is made even if the command was
            // never bound.
            if (UnlinkDefectCommand != null)
            {
                UnlinkDefectCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Unregisters the messenger handlers first, so no message reaches a half-cleared instance.
        /// Then it drops the callback, cleans the list and selected defect, and clears cached
        /// commands before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<Dictionary<string, object>>(this, ID, NavigateAddDefect);
            Messenger.Default.Unregister<bool>(this, ID, RefreshDefectOrders);
            if (OnLinkUnLinkDefect != null)
            {
                OnLinkUnLinkDefect = null;
            }

            if (_defectlist != null)
            {
                _defectlist.Cleanup();
                _defectlist = null;
            }

            if (_selectedTreeComponent != null)
            {
                _selectedTreeComponent = null;
            }

            if (_selectedDefect != null)
            {
                _selectedDefect.Cleanup();
                _selectedDefect = null;
            }

            _navigateCreateDefect = null;
            _linkDefectCommand = null;
            _unlinkDefectCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
