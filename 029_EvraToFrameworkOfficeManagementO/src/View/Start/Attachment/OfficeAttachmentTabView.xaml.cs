/*
 * WPF user control whose content comes entirely from its XAML.
 */
namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.Attachment {
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for OfficeAttachmentTabView.xaml
    /// </summary>
    public partial class OfficeAttachmentTabView : UserControl {
        /// <summary>
        /// Without InitializeComponent the XAML content is never built, leaving the control empty.
        /// </summary>
        public OfficeAttachmentTabView() { this.InitializeComponent(); }
    }
}
