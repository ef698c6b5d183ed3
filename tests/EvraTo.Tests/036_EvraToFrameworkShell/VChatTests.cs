/*
 * Runs a crew channel's chat command, built with no direct link to a shell header, and checks that
 * the header shows its chat panel and asks its mocked browser for the conversation list address.
 */
using CefSharp.Wpf;
using EvraTo.Framework.Common.Model.VChat;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Shell.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Shell
{
    /// <summary>
    /// A crew record's V.Chat channel, clicked, opens the shell header's V.Chat panel at its
    /// conversation list.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VChatTests
    {
        [Fact]
        public void AChannelClick_OpensTheHeadersVChatAtItsConversationList()
        {
            PartTestHost.Program();
            var header = new HeaderViewModel();
            var browser = new Mock<IWpfWebBrowser>();
            // The mock replaces the chat list's browser so the test can verify the address it is
            // asked to load.
            header.VChatList.WebBrowser = browser.Object;
            var channel = new VChatMessagesResponseViewModel(new VChatMessagesResponse { ChannelId = 7, VChatTitle = "Crew change" }, NavigationContext.DesignContext());

            channel.NavigatVChatBoxCommand.Execute(null);

            Assert.True(header.IsChatVisible);
            // Only the ending of the address is checked, so any base address passes.
            browser.Verify(b => b.LoadUrlAsync(It.Is<string>(u => u.EndsWith("chat?OverlayLayout=Conversationlist"))));
            // The header is unregistered from the static default messenger so later tests in the
            // shared collection do not reach it.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister(header);
        }
    }
}
