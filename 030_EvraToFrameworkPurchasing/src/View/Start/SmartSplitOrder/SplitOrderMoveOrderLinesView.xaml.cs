/*
 * A WPF user control whose look comes from its XAML markup; this code-behind only loads it.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.SmartSplitOrder
{
    /// <summary>
    /// Interaction logic for SplitOrderMoveOrderLinesView.xaml
    /// </summary>
    public partial class SplitOrderMoveOrderLinesView : UserControl
    {
        public SplitOrderMoveOrderLinesView()
        {
            // Builds the control tree from the XAML. Named elements stay null until this call
            // returns.
            InitializeComponent();
        }
    }
}
