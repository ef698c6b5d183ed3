using System;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Shell.ViewModel
{
    /// <summary>
    /// One of the user's task messages (a finished report request and the file it generated).
    /// </summary>
    public class UserTaskMessageDetailsResponseViewModel : BaseWrapper<UserTaskMessageDetailsResponse>
    {
        public UserTaskMessageDetailsResponseViewModel(UserTaskMessageDetailsResponse entity, INavigationContext context)
            : base(entity, context)
        {
        }

        public Guid TaskMessageId => Entity.TaskMessageId;

        public string MessageContent => Entity.MessageContent;

        public string GeneratedFilename => Entity.GeneratedFilename;

        public string FriendlyFileName => Entity.FriendlyFileName;
    }
}
