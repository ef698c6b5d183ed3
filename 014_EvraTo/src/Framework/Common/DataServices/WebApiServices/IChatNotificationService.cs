/*
 * Declares asynchronous chat notification reads: the unread channel count, discussion counts by
 * record reference, and one message category by id; none of them take a cancellation token.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Chat;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface IChatNotificationService
    {
        public Task<int> GetUnreadChannelCount();
        public Task<List<RecordDiscussionResponse>> GetListLevelRecordDiscussionCountByReferenceId(RecordDiscussionRequest input);
        public Task<MessageCategoryDetails> GetMessageCategoryDetail(int catId, int appId);
    }
}
