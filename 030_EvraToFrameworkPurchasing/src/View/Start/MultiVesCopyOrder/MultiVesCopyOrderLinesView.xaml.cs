/*
 * Supplies the partial class for a WPF user control declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.MultiVesCopyOrder
{
    /// <summary>
    /// Interaction logic for MultiVesCopyOrderLinesView.xaml
    /// </summary>
    public partial class MultiVesCopyOrderLinesView : UserControl
    {
        public MultiVesCopyOrderLinesView()
        {
            // Named elements from the markup stay null until this runs.
            InitializeComponent();
        }
    }
}
