/*
 * Code-behind for a WPF user control that holds no state or logic in this part, with a constructor
 * that only loads the associated XAML.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for VesselOrderFreightCargoDetailsView.xaml
    /// </summary>
    public partial class VesselOrderFreightCargoDetailsView : UserControl
    {
        public VesselOrderFreightCargoDetailsView()
        {
            // Named elements declared in the XAML stay null until this call has run.
            InitializeComponent();
        }
    }
}
