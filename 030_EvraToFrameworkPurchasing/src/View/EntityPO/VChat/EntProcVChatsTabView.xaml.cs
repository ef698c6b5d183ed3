/*
 * Code-behind for a WPF user control whose only logic is loading its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.VChat
{
    /// <summary>
    /// Interaction logic for EntProcVChatsTabView.xaml
    /// </summary>
    public partial class EntProcVChatsTabView : UserControl
    {
        public EntProcVChatsTabView()
        {
            // Builds the control's visual tree from its XAML.
            this.InitializeComponent();
        }
    }
}
