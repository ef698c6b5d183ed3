/*
 * WPF user control code-behind that only loads its markup-defined layout on construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting.VesselCashAccount
{
    /// <summary>
    /// Interaction logic for WelfareAccountTabView.xaml
    /// </summary>
    public partial class WelfareAccountTabView : UserControl
    {
        public WelfareAccountTabView()
        {
            // Must run first so the elements declared in markup exist.
            InitializeComponent();
        }
    }
}
