/*
 * WPF user control code-behind that only loads its XAML layout when an instance is created.
 */
namespace EvraTo.Framework.Crew.View.Start.Performance
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for FormalWarningsAttachmentView.xaml
    /// </summary>
    public partial class FormalWarningsAttachmentView : UserControl
    {
        public FormalWarningsAttachmentView()
        {
            // Connects the fields of the markup-generated partial class to the elements created
            // from XAML.
            this.InitializeComponent();
        }
    }
}
