/*
 * Code-behind for a WPF user control that has no logic of its own beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest
{
    /// <summary>
    /// Interaction logic for FundRequestConfigStartView.xaml
    /// </summary>
    public partial class FundRequestConfigStartView : UserControl
    {
        public FundRequestConfigStartView()
        {
            // Must run first, because fields for named elements stay null until it returns.
            InitializeComponent();
        }
    }
}
