/*
 * Code-behind for a WPF user control whose content comes entirely from XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Performance
{
    /// <summary>
    /// Interaction logic for GenericAppraisalsAttachmentDetailsView.xaml
    /// </summary>
    public partial class GenericAppraisalsAttachmentDetailsView : UserControl
    {
        public GenericAppraisalsAttachmentDetailsView()
        {
            // This call must run before any named element of the control is touched.
            InitializeComponent();
        }
    }
}
