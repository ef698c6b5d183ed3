/*
 * WPF user control code-behind with no logic beyond loading its XAML layout.
 */
using System.Windows.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.VesProcureSetup
{
    public partial class VesProcAddEditSupplierView : UserControl
    {
        public VesProcAddEditSupplierView()
        {
            // Without this call, named XAML elements stay null.
            InitializeComponent();
        }
    }
}
