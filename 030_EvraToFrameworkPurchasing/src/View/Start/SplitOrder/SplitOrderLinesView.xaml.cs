/*
 * A WPF user control defined by its XAML file; this code-behind only loads the markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.SplitOrder
{
    /// <summary>
    /// Interaction logic for SplitOrderLinesView.xaml
    /// </summary>
    public partial class SplitOrderLinesView : UserControl
    {
        public SplitOrderLinesView()
        {
            // Parses the markup into child elements. Any setup that uses those elements must come
            // after this.
            InitializeComponent();
        }
    }
}
