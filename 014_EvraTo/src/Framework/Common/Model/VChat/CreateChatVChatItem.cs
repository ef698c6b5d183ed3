/*
 * Chat item for the create-chat button: it passes label, count and the chat-create icon to the
 * base item, then sets the button flag.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Model.VChat
{
    public class CreateChatVChatItem : VChatItem
    {
        public CreateChatVChatItem(INavigationContext context, string label, int chatCount)
            : base(context, label, chatCount, new ResourceIcon("ChatCreateGeometry"))
        {
            IsCreateChatButton = true;
        }
    }
}
