/*
 * Code-behind for a WPF user control whose constructor just loads its XAML-declared layout.
 */
#region Using Statements

using System.Windows;
using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.Purchasing.View.Start.AttachSupplier
{
    /// <summary>
    /// Interaction logic for VesselOrderAddSupplierManuallyView.xaml
    /// </summary>

    public partial class VesselOrderAddSupplierManuallyView : UserControl
    {
        public VesselOrderAddSupplierManuallyView()
        {
            // Builds the elements declared in the XAML.
            InitializeComponent();
        }
    }
}
