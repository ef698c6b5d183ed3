/*
 * Menu entry that starts a new chat. A click sends an open-chat-box message through the MVVM Light
 * messenger, carrying the create-chat button type and the configured new-conversation URL. The
 * base class builds the visible item through the override that returns the create-chat item.
 */
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Model.VChat
{
    public class CreateChatVChatMenuItem : VChatMenuItem
    {
        /// <summary>
        /// Every constructor fixes the chat count at 0; this one passes no icon.
        /// </summary>
        public CreateChatVChatMenuItem(string labelName)
            : base(labelName, 0)
        {
        }

        public CreateChatVChatMenuItem()
            : base("Create Chat", 0, new ResourceIcon("ChatCreateGeometry"))
        {
        }

        public CreateChatVChatMenuItem(string labelName, ResourceIcon icon)
            : base(labelName, 0, icon)
        {
        }

        protected override void OnButtonClick()
        {
            // When the references are null or the URL is blank, the click does nothing.
            if (_vChatReferences != null && !string.IsNullOrWhiteSpace(_vChatReferences.CreateNewConversation))
            {
                VChatNavigationParameter vChatReq = new VChatNavigationParameter
                {
                    VChatButtonTypeValue = EnumsHelper.GetKeyValue(VChatButtonType.CreateChat),
                    VChatURL = _vChatReferences.CreateNewConversation,
                };
                // Only recipients registered for the "OpenChatBox" token with this parameter type
                // receive the message.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<VChatNavigationParameter>(vChatReq, "OpenChatBox");
            }
        }

        protected override VChatItem CreateVChatItem()
        {
            return new CreateChatVChatItem(_currentContext, _labelName, _chatCount);
        }
    }
}
