/*
 * Shows the header of one vessel position's port call in a callout and fetches it lazily. Setting
 * IsOpen to true starts LoadHeader only while no header is held; LoadHeader queries the port
 * planning service with the stored vessel and position ids, holds the busy state for the call and
 * publishes the result through HeaderDetails.
 */
using System;
using EvraTo.Contracts.Custom.PortPlanning;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Marine
{
    /// <summary>
    /// The callout of a vessel position's port call: opening it reads the port call's header
    /// from the port planning service.
    /// </summary>
    public class CommonPortCallHeaderCallout : BaseViewModel
    {
        private readonly string _vesselId;
        private readonly string _posId;
        private bool _isOpen;
        private PortCallHeaderDetails _headerDetails;

        public CommonPortCallHeaderCallout(INavigationContext navigationContext, string vesselId, string posId)
            : base(navigationContext)
        {
            _vesselId = vesselId;
            _posId = posId;
        }

        /// <summary>
        /// Opening the callout the first time reads the header.
        /// </summary>
        public bool IsOpen
        {
            get { return _isOpen; }
            set
            {
                // Loads only when Set reports a change to true with no header yet: open, close and
                // reopen after a successful load makes one request, while a cancelled load leaves
                // the header null so the next open tries again.
                if (Set(() => IsOpen, ref _isOpen, value) && value && _headerDetails == null)
                {
                    LoadHeader();
                }
            }
        }

        public PortCallHeaderDetails HeaderDetails
        {
            get { return _headerDetails; }
            private set { Set(() => HeaderDetails, ref _headerDetails, value); }
        }

        private async void LoadHeader()
        {
            // A blank position id returns before AddIsBusy, so no request is made and the busy
            // state is untouched.
            if (string.IsNullOrWhiteSpace(_posId))
            {
                return;
            }

            AddIsBusy();
            try
            {
                // On cancellation this assignment never happens and the exception is swallowed
                // below, so HeaderDetails stays as it was.
                HeaderDetails = await VMService.DataService.PortPlanningService.GetPortCallHeaderDetails(new PortCallHeaderRequest { VesselId = _vesselId, PosId = _posId }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // In finally so each AddIsBusy is matched, even when the request is cancelled.
                RemoveIsBusy();
            }
        }
    }
}
