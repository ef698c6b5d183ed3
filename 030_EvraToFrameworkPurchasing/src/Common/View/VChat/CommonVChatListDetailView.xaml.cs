using System.Windows.Controls;

namespace EvraTo.Framework.Common.View.VChat
{
    /// <summary>
    /// The V.Chat channels of an order (CommonVChatListDetailViewModel): its channel list.
    /// </summary>
    public partial class CommonVChatListDetailView : UserControl
    {
        public CommonVChatListDetailView()
        {
            InitializeComponent();
        }
    }
}
