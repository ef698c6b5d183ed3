/*
 * Code-behind for a WPF user control whose only work is loading its compiled XAML markup when
 * constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Attachments
{
    /// <summary>
    /// Interaction logic for AttachmentsNavigationView.xaml
    /// </summary>
    public partial class AttachmentsNavigationView : UserControl
    {
        public AttachmentsNavigationView()
        {
            InitializeComponent();
        }
    }
}
