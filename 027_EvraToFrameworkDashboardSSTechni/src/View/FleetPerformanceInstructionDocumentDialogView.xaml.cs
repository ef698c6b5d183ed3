/*
 * Code-behind whose constructor only loads the XAML layout; ModuleInit registers this view with
 * FleetPerformanceInstructionDocumentDialogViewModel.
 */
using System.Windows.Controls;


namespace EvraTo.Framework.Dashboard.SSTechnicalManager.View
{
    /// <summary>
    /// Interaction logic for FleetPerformanceInstructionDocumentDialogView.xaml
    /// </summary>
    public partial class FleetPerformanceInstructionDocumentDialogView : UserControl
    {
        public FleetPerformanceInstructionDocumentDialogView()
        {
            InitializeComponent();
        }
    }
}
