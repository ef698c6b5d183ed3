/*
 * Code-behind for a WPF user control whose visible content lives in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.MultiVesCopyOrder
{
    public partial class MultiVesCopyOrderDetailsView : UserControl
    {
        public MultiVesCopyOrderDetailsView()
        {
            InitializeComponent();
        }
    }
}
