/*
 * Dialog in which the user picks the vessels that a selected job should be copied to. RefreshAsync
 * reads "ParentId" and "JobId" from a dictionary parameter and records the vessel ids the job
 * already has. It then loads vessel status lookups under a new cancellation token and builds the
 * vessel scroll collection from them. After the collection refreshes, vessels that already carry
 * the job are disabled. Copy becomes available once any vessel is selected. It sends the selected
 * vessels through the MVVM Light Messenger with the parent id as token, shows a success alert and
 * closes the dialog. Cleanup detaches the collection's events before releasing it.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.JobMaintainer
{
    public class JobsMaintainerCopyToVesselDialogViewModel : BaseNavigationViewModel
    {
        private string _parentId;
        private string _selectedJobId;
        private List<string> _vesselIds;
        private ComponentMaintainerVesselListScrollCollection _vesselList;
        private JobsMaintainerDummyViewModel _selectedJob;

        private RelayCommand _copyCommand;

        public ComponentMaintainerVesselListScrollCollection VesselList
        {
            get { return _vesselList; }
            set { Set(() => VesselList, ref _vesselList, value); }
        }

        public JobsMaintainerDummyViewModel SelectedJob
        {
            get { return _selectedJob; }
            set { Set(() => SelectedJob, ref _selectedJob, value); }
        }


        public RelayCommand CopyCommand
        {
            get { return _copyCommand ?? (_copyCommand = new RelayCommand(Copy, CanCopy)); }
        }

        public JobsMaintainerCopyToVesselDialogViewModel() : base("Copy To Vessel", "Copy To Vessel dialog.", null)
        {
        }

        public override async Task RefreshAsync(Object parameter)
        {
            ExtractParameters(parameter);
            // The previous refresh's token is released and a new one created, so each load runs
            // under its own token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            await GetVesselList(token);
        }

        public override void RaiseCommandChanges()
        {
            if (_copyCommand != null) { _copyCommand.RaiseCanExecuteChanged(); }
            base.RaiseCommandChanges();
        }

        private async Task GetVesselList(CancellationToken token)
        {
            List<Lookup> lookup = null;
            AddIsBusy();
            try
            {
                // A cancelled request is swallowed; lookup then stays null and the collection is
                // still built from it.
                lookup = await VMService.DataService.VesselServiceCoreAPI.GetVesselStatus(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // In finally so the busy indicator is removed whether the call succeeds, is
                // cancelled or throws.
                RemoveIsBusy();
            }

            VesselList = new ComponentMaintainerVesselListScrollCollection(NavigationContext, lookup);
            // Handlers are attached to each new collection; Cleanup detaches them.
            VesselList.OnRefreshComplete += OnRefreshComplete;
            VesselList.OnSelectedSearchVesselChanged += SelectedItemChanged;
        }

        private void OnRefreshComplete()
        {
            // When the job has no vessels, _vesselIds stays null and IsEnabled is not changed.
            if (VesselList != null && VesselList.Any() && _vesselIds != null)
            {
                VesselList.ToList().ForEach(x =>
                {
                    // Disables vessels that already have the job: if the job is on vessels A and B
                    // and the list holds A, B and C, only C stays enabled.
                    x.IsEnabled = !_vesselIds.Contains(x.VesselId);
                });
            }

            // Re-evaluates CanCopy once the list has loaded.
            RaiseCommandChanges();
        }

        private void SelectedItemChanged(SearchVesselViewModel selectedVessel)
        {
            // Each selection change re-evaluates whether Copy can run.
            RaiseCommandChanges();
        }

        private void ExtractParameters(Object parameter)
        {
            if (parameter is System.Collections.Generic.Dictionary<string,object>)
            {
                var dict = parameter as Dictionary<string, object>;
                // Both keys must be present or the dictionary indexer throws KeyNotFoundException;
                // the "JobId" entry holds the job view model, not an id string.
                _parentId = Convert.ToString(dict["ParentId"]);
                _selectedJob = dict["JobId"] as JobsMaintainerDummyViewModel;
            }

            if (_selectedJob != null && _selectedJob.Vessels != null && _selectedJob.Vessels.Any())
            {
                _vesselIds = _selectedJob.Vessels.Select(x => x.VesselId).ToList();
            }

            
        }

        private Boolean CanCopy()
        {
            // CanExecute for Copy: true only when the list exists and at least one vessel is
            // selected.
            return VesselList != null && VesselList.Any(vessel => vessel.IsSelected);
        }

        private void Copy()
        {
            // _parentId is the Messenger token, so only recipients registered with that same token
            // receive the selected vessel list.
            Messenger.Default.Send(VesselList.Where(x => x.IsSelected).ToList(), _parentId);
            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Copied to Vessel");
            CloseAfterSave();
        }

        public override void Cleanup()
        {
            if (VesselList != null)
            {
                VesselList.OnRefreshComplete -= OnRefreshComplete;
                VesselList.OnSelectedSearchVesselChanged -= SelectedItemChanged;
                VesselList.Cleanup();
                VesselList = null;
            }

            _copyCommand = null;
            base.Cleanup();
        }
    }
}
