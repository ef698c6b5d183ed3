/*
 * Code-behind for a WPF dialog user control whose constructor just loads the markup from its XAML
 * file.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for TrialBalanceDialogView.xaml
    /// </summary>
    public partial class TrialBalanceDialogView : UserControl
    {
        public TrialBalanceDialogView()
        {
            // InitializeComponent, generated from the XAML, builds the child elements, which stay
            // unset before this call.
            InitializeComponent();
        }
    }
}
