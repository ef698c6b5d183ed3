/*
 * WPF user control code-behind that adds no behaviour beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for EagleGeneralLedgerBC1DialogView.xaml
    /// </summary>
    public partial class EagleGeneralLedgerBC1DialogView : UserControl
    {
        public EagleGeneralLedgerBC1DialogView()
        {
            // Builds the control's element tree from the paired markup before anything else
            // touches it.
            InitializeComponent();
        }
    }
}
