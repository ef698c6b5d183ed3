/*
 * Code-behind for a WPF user control. Its layout and input come entirely from the paired XAML,
 * since the class defines no members beyond its constructor.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Interaction logic for VesselOperationalAddPostingNodeView.xaml
    /// </summary>
    public partial class VesselOperationalAddPostingNodeView : UserControl
    {
        public VesselOperationalAddPostingNodeView()
        {
            // Loads the XAML and wires named elements; later setup code must follow this call.
            InitializeComponent();
        }

    }


}
