/*
 * Code-behind for a WPF user control whose only logic is loading its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    /// <summary>
    /// Interaction logic for LeaveLedgerAddEditView.xaml
    /// </summary>
    public partial class LeaveLedgerAddEditView : UserControl
    {
        public LeaveLedgerAddEditView()
        {
            // Builds the element tree from the XAML; without it the control renders empty.
            InitializeComponent();
        }
    }
}
