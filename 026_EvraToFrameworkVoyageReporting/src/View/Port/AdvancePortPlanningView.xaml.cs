/*
 * Code-behind for a WPF user control; the constructor loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port
{
    public partial class AdvancePortPlanningView : UserControl
    {
        public AdvancePortPlanningView()
        {
            InitializeComponent();
        }
    }
}
