/*
 * Extends a component-detail view model with maker details loaded on demand and two market-place
 * display values fixed at construction. GetMakerDetailCommand takes a maker id and starts an
 * asynchronous request without awaiting it. The result replaces MakerDetail, which starts as an
 * empty PpmMakerDetails so that bindings have an object before any load. The inherited busy state
 * and current cancellation token bracket each request.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class ComponentDetailViewModelWrapper : ComponentDetailViewModel
    {

        private PpmMakerDetails _makerDetail;
        private bool? _showMaketPlaceComponent;
        private string _maketPlaceComponentText;

        public PpmMakerDetails MakerDetail
        {
            get
            {
                return _makerDetail;
            }

            set
            {
                Set(() => MakerDetail, ref _makerDetail, value);
            }
        }

        public bool? ShowMaketPlaceComponent
        {
            get
            {
                return _showMaketPlaceComponent;
            }

            set
            {
                Set(() => ShowMaketPlaceComponent, ref _showMaketPlaceComponent, value);
            }
        }
        public string MaketPlaceComponentText
        {
            get
            {
                return _maketPlaceComponentText;
            }

            set
            {
                Set(() => MaketPlaceComponentText, ref _maketPlaceComponentText, value);
            }
        }

        private RelayCommand<string> _getMakerDetailCommand;
        public RelayCommand<string> GetMakerDetailCommand
        {
            get
            {
                return _getMakerDetailCommand ?? (_getMakerDetailCommand = new RelayCommand<string>(GetMakerDetail));
            }
        }

        /// <summary>
        /// Blank or null ids are ignored. Otherwise the task is started and not awaited, so the
        /// command returns at once and any failure is handled inside GetMakerDetailById.
        /// </summary>
        private void GetMakerDetail(string makerId)
        {
            if (!string.IsNullOrWhiteSpace(makerId))
            {
                Task task = GetMakerDetailById(makerId);
            }

        }

        private async Task GetMakerDetailById(string makerId)
        {
            
            AddIsBusy();
            try
            {
                // The previous token is released before a new one is created, and only the new
                // token goes with this request.
                ReleaseCurrentCancelationToken();

                CancellationToken cancelToken = CreateCurrentCancelationToken();

                // MakerDetail is replaced only when the call completes. A cancelled request ends
                // silently, and any other exception is logged, leaving the previous value in
                // place.
                MakerDetail = await VMService.DataService.PurchasingDataserviceAPI.GetMakerDetailById(makerId, cancelToken);

            }
            catch (OperationCanceledException)
            { }
            catch (Exception ex)
            {
                VMService.LoggerService.Error("An unknown exception occurred!", ex.Message, ex);
            }
            finally
            {
                // Busy is released however the request ends.
                RemoveIsBusy();
            }
        }
        public ComponentDetailViewModelWrapper(EvraTo.DataServices.Shared.Contracts.Purchasing.ComponentDetail entity, INavigationContext context, bool? isMarketPlaceActive = null, string maketPlaceComponentText = null) : base(entity, context)
        {
            MakerDetail = new PpmMakerDetails();
            ShowMaketPlaceComponent = isMarketPlaceActive;
            MaketPlaceComponentText = maketPlaceComponentText;
        }

        /// <summary>
        /// Clears MakerDetail and the cached command before the base cleanup; a later read of
        /// GetMakerDetailCommand builds a new command.
        /// </summary>
        public override void Cleanup()
        {
            if (MakerDetail != null)
            {

                MakerDetail = null;
            }
            _getMakerDetailCommand = null;
            base.Cleanup();
        }

    }
}
