/*
 * Backs a WPF user control; construction loads the paired XAML and nothing else runs in code here.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Attachments
{
    /// <summary>
    /// Interaction logic for AttachmentEditNavigationView.xaml
    /// </summary>
    public partial class AttachmentEditNavigationView : UserControl
    {
        public AttachmentEditNavigationView()
        {
            InitializeComponent();
        }
    }
}
