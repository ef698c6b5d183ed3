/*
 * Code-behind for a WPF user control whose layout and content come entirely from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.EditOrderDetails
{
    /// <summary>
    /// Interaction logic for VesselOrderDetailsEditView.xaml
    /// </summary>
    public partial class VesselOrderDetailsEditView : UserControl
    {
        public VesselOrderDetailsEditView()
        {
            InitializeComponent();
        }
    }
}
