/*
 * Outcome of syncing a user. SyncOmniUserResponseResult wraps a SyncOmniUserResponse under result,
 * which holds the user id, an overall nullable success flag and a list of messages, each with its
 * own success flag, text and type.
 */
#region using

using System.Collections.Generic;

#endregion

namespace EvraTo.Framework.Common.Model.Security
{
    public class SyncOmniUserResponse
    {
        public string UserId { get; set; }

        public bool? IsSuccess { get; set; }

        public List<SyncOmniUserResponseMessages> responseMessages { get; set; }
    }

    public class SyncOmniUserResponseMessages
    {
        public bool? IsSuccess { get; set; }

        public string Message { get; set; }

        public string Type { get; set; }
    }

    public class SyncOmniUserResponseResult
    {
        public SyncOmniUserResponse result { get; set; }
    }
}
