/*
 * Shows a list of vessels, lets the user pick one, and confirms a copy with an alert before
 * closing the view. RefreshAsync loads vessel status lookups and wraps them in a new
 * ComponentMaintainerVesselListScrollCollection. The collection's refresh-complete and selection
 * events are wired to RaiseCommandChanges, so the copy button re-checks CanCopy after each load
 * and each selection. Cleanup releases the list and the command, and the next CopyCommand access
 * builds a new command.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer
{
    using GalaSoft.MvvmLight.Command;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.ViewModel;
    
    public class ComponentMaintainerCopyToVesselNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        private ComponentMaintainerVesselListScrollCollection _vesselList;
        private RelayCommand _copyCommand;

        #endregion

        #region Properties

        public ComponentMaintainerVesselListScrollCollection VesselList
        {
            get { return _vesselList; }
            set { Set(() => VesselList, ref _vesselList, value); }
        }

        public RelayCommand CopyCommand
        {
            // Built on first access, so RaiseCommandChanges has nothing to notify until the view
            // has read CopyCommand.
            get { return _copyCommand ?? (_copyCommand = new RelayCommand(Copy, CanCopy)); }
        }

        #endregion

        #region Constructors

        public ComponentMaintainerCopyToVesselNavigationViewModel() : base("Copy to Vessel", "Copy to Vessel", null)
        {
            // Only the designer gets an empty list here; at run time VesselList stays null until
            // RefreshAsync, and CanCopy returns false meanwhile.
            if (IsInDesignMode)
            {
                VesselList = new ComponentMaintainerVesselListScrollCollection();
            }
        }

        #endregion

        #region Public Methods

        public override async Task RefreshAsync(object parameter)
        {
            // Swaps in a fresh cancellation token, so each refresh passes its own token to the
            // vessel request.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            await GetVesselList(token);
        }

        public override void RaiseCommandChanges()
        {
            if (_copyCommand != null)
            {
                _copyCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion
        
        #region Private Methods
        private async Task GetVesselList(CancellationToken token)
        {
            System.Collections.Generic.List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> response = null;
            try
            {
                AddIsBusy();
                // If the request is cancelled, response stays null and the list below is still
                // rebuilt from that null.
                response = await VMService.DataService.VesselServiceCoreAPI.GetVesselStatus(token);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            VesselList = new ComponentMaintainerVesselListScrollCollection(NavigationContext, response);
            // Each refresh creates a new collection, so these handlers are attached to that new
            // instance.
            VesselList.OnRefreshComplete += RaiseCommandChanges;
            VesselList.OnSelectedSearchVesselChanged += SelectedItemChanged;
            VesselList.Refresh();
        }

        private void SelectedItemChanged(Framework.Common.Module.ViewModelBase.SearchVesselViewModel selectedVessel)
        {
            RaiseCommandChanges();
        }

        private bool CanCopy()
        {
            // Copy is enabled only when the list exists, has at least one vessel and has a
            // selected item.
            return VesselList != null && VesselList.Any() && VesselList.SelectedItem != null;
        }

        private void Copy()
        {
            // The error alert needs a selected vessel whose VesselLocationCode is null, empty or
            // whitespace; every other case takes the success alert.
            if(VesselList != null
                    && VesselList.SelectedItem != null
                    && string.IsNullOrWhiteSpace(VesselList.SelectedItem.VesselLocationCode))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Vessel location code not available");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Copied to Vessel");
            }
            // The view closes after either alert.
            Close();
        }

  
        public override void Cleanup()
        {
            if (VesselList != null)
            {
                // The list is cleaned up before the reference is dropped.
                VesselList.Cleanup();
                VesselList = null;
            }
            _copyCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
