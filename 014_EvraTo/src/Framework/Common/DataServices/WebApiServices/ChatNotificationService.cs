/*
 * Wraps calls to a chat messaging web API whose base address comes from the
 * ChatNotificationServiceAPI app setting. Each call hands a relative api/Messaging path to the
 * inherited Get or PostAsJSon helper. Only the unread-count call catches failures and turns them
 * into 0. The discussion-count and category-detail calls let any exception from the base helpers
 * reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Chat;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class ChatNotificationService : WebApiService, IChatNotificationService
    {
        private readonly string _authenticationUrl;
        private readonly string _queryUrl;
        public ChatNotificationService(ILoggerService loggerService, ISecurityService securityService)
        : base(loggerService, securityService, System.Configuration.ConfigurationManager.AppSettings["ChatNotificationServiceAPI"], true)
        {
            _authenticationUrl = System.Configuration.ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
            _queryUrl = System.Configuration.ConfigurationManager.AppSettings["ChatNotificationServiceAPI"];

        }

        /// <summary>
        /// Leaves both URL fields null and runs the base type's parameterless constructor, so the
        /// configured API address is not passed to the base.
        /// </summary>
        public ChatNotificationService()
        {
        }
        public async Task<int> GetUnreadChannelCount()
        {
            try
            {
                return await Get<int>("api/Messaging/GetUnreadChannelCount");
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<List<RecordDiscussionResponse>> GetListLevelRecordDiscussionCountByReferenceId(RecordDiscussionRequest input)
        {

            // Only CategoryId and ReferenceIds are copied into the posted body, so other data on
            // input is not sent; a null input throws here, before any request, and nothing catches
            // it.
            RecordDiscussionRequest request = new RecordDiscussionRequest { CategoryId = input.CategoryId, ReferenceIds = input.ReferenceIds };
            return await PostAsJSon<List<RecordDiscussionResponse>, RecordDiscussionRequest>("api/Messaging/GetRecordDiscussionCountByReferenceId", request);
        }

        public async Task<MessageCategoryDetails> GetMessageCategoryDetail(int catId, int appId)
        {
            return await Get<MessageCategoryDetails>($"api/Messaging/GetMessageCategoryDetail?catId={catId}&appId={appId}");
        }
    }
}
