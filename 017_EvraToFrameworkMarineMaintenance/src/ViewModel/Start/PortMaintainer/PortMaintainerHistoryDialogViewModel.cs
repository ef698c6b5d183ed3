/*
 * Shows one port's movement history in a dialog. RefreshAsync wraps the passed port details in a
 * view model and fetches that port's transfer-location records through the marine maintainer API
 * under a fresh cancellation token. It exposes those records as view models ordered newest start
 * date first. Cleanup tears down both the detail and the history view models before the base
 * cleanup runs.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MaintainerModel = EvraTo.Framework.Common.Model.Marine.Maintainer.PortOrLocationMaintainer;
using System;
using System.Linq;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.PortOrLocationMaintainer;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PortMaintainer
{
    public class PortMaintainerHistoryDialogViewModel : BaseNavigationViewModel
    {
        private EvraTo.Framework.Common.Module.ViewModelBase.PortDetailsViewModel _portDetail;
        private SpecialisedObservableCollection<PortTransferLocationDetailsViewModel> _portMovementHistory;

        public EvraTo.Framework.Common.Module.ViewModelBase.PortDetailsViewModel PortDetail
        {
            get { return _portDetail; }
            set { Set(() => PortDetail, ref _portDetail, value); }
        }

        public SpecialisedObservableCollection<PortTransferLocationDetailsViewModel> PortMovementHistory
        {
            get { return _portMovementHistory; }
            set { Set(() => PortMovementHistory, ref _portMovementHistory, value); }
        }

        public PortMaintainerHistoryDialogViewModel()
        : base("View History", "View History", null)
        {
        }

        public async override Task RefreshAsync(object parameter)
        {
            // Any other parameter type leaves PortDetail and PortMovementHistory exactly as they
            // were.
            if (parameter is EvraTo.Contracts.Custom.Maintainer.PortDetails)
            {
                PortDetail = new EvraTo.Framework.Common.Module.ViewModelBase.PortDetailsViewModel(parameter as EvraTo.Contracts.Custom.Maintainer.PortDetails, NavigationContext);
                if (PortDetail != null)
                {
                    // A new token is made for each refresh after releasing the previous one. It is
                    // passed to the API call, and a cancellation is swallowed below, which leaves
                    // movementHistory null.
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = CreateCurrentCancelationToken();
                    List<MaintainerModel.PortTransferLocationDetails> movementHistory = null;
                    // The busy marker is removed in finally, so the busy state is balanced whether
                    // the call returns, is cancelled or throws.
                    AddIsBusy();
                    try
                    {
                        movementHistory = await VMService.DataService.SSMarineMaintainerAPI.GetPortMovementHistoryDetailsById(PortDetail.PortIdentifier, token);
                    }
                    catch (OperationCanceledException) { }
                    finally { RemoveIsBusy(); }
                    // A null result (for example after cancellation) or an empty one still gives
                    // an empty collection rather than null. Otherwise, records starting in March
                    // and January come out March first.
                    if (movementHistory != null && movementHistory.Any())
                    {
                        PortMovementHistory = new SpecialisedObservableCollection<PortTransferLocationDetailsViewModel>(
                      NavigationContext, movementHistory.Select(x => new PortTransferLocationDetailsViewModel(x, NavigationContext, false)).OrderByDescending(x => x.StartDate));
                    }
                    else
                    {
                        PortMovementHistory = new SpecialisedObservableCollection<PortTransferLocationDetailsViewModel>(
                     NavigationContext);
                    }
                }
            }
        }

        /// <summary>
        /// Each child is cleaned up before its reference is cleared, and the base cleanup runs
        /// last.
        /// </summary>
        public override void Cleanup()
        {
            if (PortDetail != null)
            {
                PortDetail.Cleanup();
                PortDetail = null;
            }
            if (PortMovementHistory != null)
            {
                PortMovementHistory.Cleanup();
                PortMovementHistory = null;
            }
            base.Cleanup();
        }
    }
}
