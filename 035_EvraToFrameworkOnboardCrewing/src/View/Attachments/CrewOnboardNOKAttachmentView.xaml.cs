/*
 * Backs a WPF user control; its constructor loads the XAML layout and the class defines no further
 * behaviour.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Attachments
{
    /// <summary>
    /// Interaction logic for CrewOnboardNOKAttachmentView.xaml
    /// </summary>
    public partial class CrewOnboardNOKAttachmentView : UserControl
    {
        public CrewOnboardNOKAttachmentView()
        {
            InitializeComponent();
        }
    }
}
