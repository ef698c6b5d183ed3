/*
 * WPF user control with no code of its own beyond loading the element tree from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port.CommonPortCallDialog
{
    /// <summary>
    /// Interaction logic for DataCorrectionAuditLogDialogView.xaml
    /// </summary>
    public partial class DataCorrectionAuditLogDialogView : UserControl
    {
        public DataCorrectionAuditLogDialogView()
        {
            // Parses the compiled XAML and wires any declared event handlers to this instance.
            InitializeComponent();
        }
    }
}
