/*
 * WPF user control code-behind whose constructor only builds the XAML-declared element tree.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.VesProcureSetup
{
    public partial class VesProcComponentSideFilterView : UserControl
    {
        public VesProcComponentSideFilterView()
        {
            InitializeComponent();
        }
    }
}
