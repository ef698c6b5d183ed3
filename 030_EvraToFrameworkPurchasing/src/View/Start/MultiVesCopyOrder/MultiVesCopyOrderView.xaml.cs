/*
 * Backs a WPF user control that gets its element tree from XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.MultiVesCopyOrder
{
    public partial class MultiVesCopyOrderView : UserControl
    {
        public MultiVesCopyOrderView()
        {
            InitializeComponent();
        }
    }
}
