/*
 * WPF user control whose constructor only loads its XAML layout, adding no behaviour of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.Attachments
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerActiveAttachmentView.xaml
    /// </summary>
    public partial class CompanyMaintainerActiveAttachmentView : UserControl
    {
        public CompanyMaintainerActiveAttachmentView()
        {
            // Loads and builds the XAML-declared content; without this call the control would
            // render empty.
            InitializeComponent();
        }
    }
}
