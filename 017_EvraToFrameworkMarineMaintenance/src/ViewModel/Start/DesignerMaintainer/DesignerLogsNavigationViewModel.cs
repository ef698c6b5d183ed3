using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.DesignerMaintainer;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DesignerMaintainer
{
    /// <summary>
    /// Screen that loads one designer's detail record for the logs view, keyed by the id passed in
    /// as the navigation parameter.
    /// </summary>
    public class DesignerLogsNavigationViewModel : BaseNavigationViewModel
    {
        private string _edtId;
        private DesignerDetailResponse _designerDetail;

        public DesignerDetailResponse DesignerDetail
        {
            get { return _designerDetail; }
            set { Set(() => DesignerDetail, ref _designerDetail, value); }
        }

        public DesignerLogsNavigationViewModel() : base("View Logs", "View Logs")
        {
        }

        /// <summary>
        /// A non-string or blank parameter leaves the current DesignerDetail untouched and makes no
        /// request.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            _edtId = parameter as string;
            if (!string.IsNullOrWhiteSpace(_edtId))
            {
                // Releasing the previous token before creating a new one lets a newer refresh
                // supersede a load still in flight.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                await GetDesignerDetailAsync(token);
            }
        }

        /// <summary>
        /// Cancellation is swallowed so a superseded load ends quietly; the busy counter is still
        /// decremented in finally so the indicator never stays on.
        /// </summary>
        private async Task GetDesignerDetailAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                DesignerDetail = await VMService.DataService.MaintainerService.GetDesignerDetailsById(_edtId, token);
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
    }
}
