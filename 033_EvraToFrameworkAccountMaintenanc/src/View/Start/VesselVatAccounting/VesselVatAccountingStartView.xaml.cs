/*
 * Code-behind for a WPF user control whose only behaviour is loading its XAML-declared content on
 * construction.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselVatAccounting
{
    /// <summary>
    /// Interaction logic for VesselVatAccountingStartView.xaml
    /// </summary>
    public partial class VesselVatAccountingStartView : UserControl
    {
        public VesselVatAccountingStartView()
        {
            // Elements named in the XAML are unset until this call completes.
            InitializeComponent();
        }
    }
}
