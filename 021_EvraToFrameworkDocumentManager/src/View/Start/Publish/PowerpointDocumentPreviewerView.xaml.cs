/*
 * Code-behind for a XAML-defined WPF user control; its constructor only loads the markup, and it
 * declares no other members.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.Publish
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PowerpointDocumentPreviewerView.xaml
    /// </summary>
    public partial class PowerpointDocumentPreviewerView : UserControl
    {
        public PowerpointDocumentPreviewerView()
        {
            this.InitializeComponent();
        }
    }
}
