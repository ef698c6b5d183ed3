/*
 * Code-behind for a WPF user control that only loads its XAML layout and adds no behavior of its
 * own.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.AccrualsConsolidated
{
    /// <summary>
    /// Interaction logic for SummaryAccrualsConsolidatedTabView.xaml
    /// </summary>
    public partial class SummaryAccrualsConsolidatedTabView : UserControl
    {
        public SummaryAccrualsConsolidatedTabView()
        {
            // Must run first in the constructor so the elements declared in the XAML exist before
            // anything uses them.
            InitializeComponent();
        }
    }
}
