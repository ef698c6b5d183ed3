/*
 * Code-behind that only loads this control's XAML-defined layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.DundasBI.View
{
    public partial class DundasBIView : UserControl
    {
        public DundasBIView()
        {
            InitializeComponent();
        }
    }
}
