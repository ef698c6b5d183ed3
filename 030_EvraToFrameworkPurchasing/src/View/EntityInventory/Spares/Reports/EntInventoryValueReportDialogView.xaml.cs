/*
 * A WPF user control with no logic of its own: its content and bindings all come from the paired
 * XAML markup.
 */
#region Using Directives

using System.Windows.Controls;

#endregion
namespace EvraTo.Framework.Purchasing.View.EntityInventory.Spares.Reports
{
    /// <summary>
    /// Interaction logic for EntInventoryValueReportDialogView.xaml
    /// </summary>
    public partial class EntInventoryValueReportDialogView : UserControl
    {
        #region Constructor

        public EntInventoryValueReportDialogView()
        {
            // This builds the control from its XAML, so anything that touches named elements must
            // come after this line, or those elements are still null.
            InitializeComponent();
        }

        #endregion
    }
}
