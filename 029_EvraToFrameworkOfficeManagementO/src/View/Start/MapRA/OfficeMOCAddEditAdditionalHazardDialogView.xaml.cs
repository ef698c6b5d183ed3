/*
 * Code-behind for a WPF user control whose content is declared entirely in XAML.
 */
namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.MapRA {
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for OfficeMOCAddEditAdditionalHazardDialogView.xaml
    /// </summary>
    public partial class OfficeMOCAddEditAdditionalHazardDialogView : UserControl {
        /// <summary>
        /// The markup's named elements exist only after InitializeComponent runs.
        /// </summary>
        public OfficeMOCAddEditAdditionalHazardDialogView() { this.InitializeComponent(); }
    }
}
