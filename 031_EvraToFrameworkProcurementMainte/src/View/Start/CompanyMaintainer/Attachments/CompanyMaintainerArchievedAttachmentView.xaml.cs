/*
 * WPF user control whose constructor only loads its XAML layout, adding no behaviour of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.Attachments
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerArchievedAttachmentView.xaml
    /// </summary>
    public partial class CompanyMaintainerArchievedAttachmentView : UserControl
    {
        public CompanyMaintainerArchievedAttachmentView()
        {
            // Builds the elements declared in the XAML markup; removing it leaves the control with
            // no visual content.
            InitializeComponent();
        }
    }
}
