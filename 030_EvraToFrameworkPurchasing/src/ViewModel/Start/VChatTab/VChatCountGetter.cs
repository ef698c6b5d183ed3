using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model.VChat;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.VChatTab
{
    /// <summary>
    /// Counts the chats (messaging and email channels) tagged with an order's vessel, accounting
    /// company and order number.
    /// </summary>
    public class VChatCountGetter
    {
        /// <summary>
        /// Returns 0 when there are no tags, the call is cancelled or nothing comes back.
        /// </summary>
        public async Task<int> GetVChatCounts(VChatTagsParameters tags)
        {
            if (tags == null)
            {
                return 0;
            }

            var request = new ChannelCountRequest
            {
                taskTags = new[]
                {
                    new KeyValueRequest { Key = "VESSEL", Value = tags.VESSEL },
                    new KeyValueRequest { Key = "CoyId", Value = tags.CoyId },
                    new KeyValueRequest { Key = "ORDER", Value = tags.ORDER }
                },
                channelTags = new[]
                {
                    new KeyValueRequest { Key = "CHANNELTYPE", Value = "MESSAGING" },
                    new KeyValueRequest { Key = "CHANNELTYPE", Value = "EMAIL" }
                }
            };

            VChatResponseResult response = null;
            try
            {
                response = await ServiceLocator.Current.GetInstance<IDataService>().VChatServiceAPI.GetChatCounts(request, CancellationToken.None);
            }
            catch (OperationCanceledException)
            {
            }

            return response?.Result != null ? response.Result.Count : 0;
        }
    }
}
