/*
 * A WPF user control whose layout and content are defined entirely in its paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.SmartSplitOrder
{
    /// <summary>
    /// Interaction logic for SplitOrderAddOrderLinesView.xaml
    /// </summary>
    public partial class SplitOrderAddOrderLinesView : UserControl
    {
        public SplitOrderAddOrderLinesView()
        {
            // Loads that markup and wires its named elements, so it must run before anything
            // touches them.
            InitializeComponent();
        }
    }
}
