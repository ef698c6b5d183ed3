/*
 * WPF user control code-behind that only loads its XAML layout.
 */
using System.Windows.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.VesProcureSetup
{
    public partial class AddDefaultSupplierView : UserControl
    {
        public AddDefaultSupplierView()
        {
            // Builds the element tree declared in the XAML.
            InitializeComponent();
        }
    }
}
