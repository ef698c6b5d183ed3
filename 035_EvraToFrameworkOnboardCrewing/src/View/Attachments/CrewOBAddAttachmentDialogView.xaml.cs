/*
 * Backs a WPF user control; the constructor's generated InitializeComponent call creates every
 * element declared in the XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Attachments
{
    /// <summary>
    /// Interaction logic for CrewOBAddAttachmentDialogView.xaml
    /// </summary>
    public partial class CrewOBAddAttachmentDialogView : UserControl
    {
        public CrewOBAddAttachmentDialogView()
        {
            InitializeComponent();
        }
    }
}
