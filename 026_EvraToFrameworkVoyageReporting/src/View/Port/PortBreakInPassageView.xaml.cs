/*
 * Code-behind for a WPF user control whose constructor loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port
{
    public partial class PortBreakInPassageView : UserControl
    {
        public PortBreakInPassageView()
        {
            InitializeComponent();
        }
    }
}
