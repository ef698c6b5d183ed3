using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model.VChat
{
    /// <summary>
    /// The chats (channels) tagged as the request says, as an order's chat tab lists them.
    /// </summary>
    public class CommonVChatListDetailViewModel : BaseViewModel
    {
        #region Variables

        private readonly VChatChannelItemRequest _request;
        private SpecialisedObservableCollection<VChatChannelItemResponse> _vChats;

        #endregion

        #region Constructor

        /// <summary>
        /// Starts loading the chats at once; a null request (no tags) loads none.
        /// </summary>
        public CommonVChatListDetailViewModel(INavigationContext navigationContext, VChatChannelItemRequest request)
            : base(navigationContext)
        {
            _request = request;
            Task load = RefreshAsync(CreateCurrentCancelationToken());
        }

        #endregion

        #region Properties

        /// <summary>
        /// Run after each load, e.g. to show the chat count in the tab title.
        /// </summary>
        public Action OnVChatRefreshComplete { get; set; }

        public SpecialisedObservableCollection<VChatChannelItemResponse> VChats
        {
            get { return _vChats; }
            set { Set(() => VChats, ref _vChats, value); }
        }

        #endregion

        #region Methods

        public async Task RefreshAsync(CancellationToken token)
        {
            List<VChatChannelItemResponse> channels = null;
            try
            {
                if (_request != null)
                {
                    channels = await VMService.DataService.VChatServiceAPI.GetShipsureChannels(_request, token);
                }
            }
            catch (OperationCanceledException)
            {
                return;
            }
            VChats = new SpecialisedObservableCollection<VChatChannelItemResponse>(NavigationContext, channels ?? new List<VChatChannelItemResponse>());
            OnVChatRefreshComplete?.Invoke();
        }

        public override void Cleanup()
        {
            OnVChatRefreshComplete = null;
            _vChats = null;
            base.Cleanup();
        }

        #endregion
    }
}
