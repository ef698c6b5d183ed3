/*
 * Code-behind for a WPF user control whose constructor only builds the XAML-defined content, with
 * no event handlers, fields or other logic here.
 */
namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents
{
    using System.Windows.Controls;

    using Telerik.Windows.Controls;

    /// <summary>
    /// Interaction logic for BunkerDeleteCommentNavigationView.xaml
    /// </summary>
    public partial class BunkerDeleteCommentNavigationView : UserControl
    {
        public BunkerDeleteCommentNavigationView()
        {
            this.InitializeComponent();
        }
    }
}
