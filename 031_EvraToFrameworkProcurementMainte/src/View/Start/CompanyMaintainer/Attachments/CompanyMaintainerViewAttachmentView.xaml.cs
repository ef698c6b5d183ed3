/*
 * WPF user control that only loads its XAML layout on construction, with no logic of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.Attachments
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerViewAttachmentView.xaml
    /// </summary>
    public partial class CompanyMaintainerViewAttachmentView : UserControl
    {
        public CompanyMaintainerViewAttachmentView()
        {
            // Builds the visual content declared in XAML; without it the control would display
            // nothing.
            InitializeComponent();
        }
    }
}
