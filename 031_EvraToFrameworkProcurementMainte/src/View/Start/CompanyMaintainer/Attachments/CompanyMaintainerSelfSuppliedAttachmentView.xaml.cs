/*
 * WPF user control whose constructor only loads its XAML layout, adding no behaviour of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.Attachments
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerSelfSuppliedAttachmentView.xaml
    /// </summary>
    public partial class CompanyMaintainerSelfSuppliedAttachmentView : UserControl
    {
        public CompanyMaintainerSelfSuppliedAttachmentView()
        {
            // Loads the XAML-declared layout; must run before any named element of this control is
            // used.
            InitializeComponent();
        }
    }
}
