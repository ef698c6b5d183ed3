/*
 * Holds a chat count, label and icon as bindable view-model state and refreshes the count on
 * demand. The constructor registers with the default messenger under a string token for bool
 * messages; a true message runs GetVChatCounts, which sends a channel-count request for two
 * channel tags and stores the returned count. Cleanup unregisters that same token and handler
 * before the base cleanup.
 */
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model.VChat
{
    /// <summary>
    /// A Class which provides the details for <see cref="VChat"/>.
    /// </summary>
    public class VChatItem : BaseViewModel
    {
        private int _chatCount;
        private string _label;
        private object _icon;
        private bool _isCreateChatButton;

        public int ChatCount
        {
            get { return _chatCount; }
            set { Set(() => ChatCount, ref _chatCount, value); }
        }

        public string Label
        {
            get { return _label; }
            set { Set(() => Label, ref _label, value); }
        }        

        public object Icon
        {
            get { return _icon; }
            set { Set(() => Icon, ref _icon, value); }
        }

        public bool IsCreateChatButton
        {
            get { return _isCreateChatButton; }
            set { Set(() => IsCreateChatButton, ref _isCreateChatButton, value); }
        }

        public VChatItem(INavigationContext context, string label, int chatCount, object icon) : base(context)
        {
            Label = label;
            ChatCount = chatCount;
            Icon = icon;
            // The token must match the sender's string exactly, or messages never arrive.
            Messenger.Default.Register<bool>(this, "RefreshAllChatCount", RefreshAllChatCount);
        }

        private async void RefreshAllChatCount(bool isRefreshed)
        {
            // A false message does nothing, leaving the count as it was.
            if(isRefreshed)
            {
                int allChatCount = await GetVChatCounts();
                ChatCount = allChatCount;
            }            
        }

        public async Task<int> GetVChatCounts()
        {
            AddIsBusy();

            VChatResponseResult response = null;
            // Both tags share one key with different values, so the request carries both values
            // under the same key.
            List<KeyValueRequest> channelTagsList = new List<KeyValueRequest>()
            {
                new KeyValueRequest()
                {
                    Key = "CHANNELTYPE",
                    Value = "MESSAGING",
                },
                new KeyValueRequest()
                {
                    Key = "CHANNELTYPE",
                    Value = "EMAIL",
                }
            };
            ChannelCountRequest channelCountRequest = new ChannelCountRequest()
            {
                taskTags = null,
                channelTags = channelTagsList.ToArray(),
            };

            try
            {
                // A cancellation leaves response null and is swallowed below, so the method then
                // returns 0 instead of throwing.
                response = await VMService.DataService.VChatServiceAPI.GetChatCounts(channelCountRequest, GetCurrentCancellationToken());
                
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Runs on success, cancellation or any other error, balancing the AddIsBusy call
                // above.
                RemoveIsBusy();
            }

            // A null response or null Result gives 0; otherwise the Count of the result is
            // returned.
            return response?.Result != null ? response.Result.Count : 0;
        }

        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "RefreshAllChatCount", RefreshAllChatCount);
            base.Cleanup();
        }
    }
}
