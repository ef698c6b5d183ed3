/*
 * Code-behind for a WPF user control whose only work is loading its XAML markup when the control
 * is constructed.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for VesselOrderBudgetView.xaml
    /// </summary>
    public partial class VesselOrderBudgetView : UserControl
    {
        public VesselOrderBudgetView()
        {
            // Without this call the control would show nothing, because none of its markup would
            // be loaded.
            InitializeComponent();
        }
    }
}
