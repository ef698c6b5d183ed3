/*
 * Code-behind for a tab user control whose whole content is declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.NOIDashboard
{
    /// <summary>
    /// Interaction logic for NOIDocumentsTabView.xaml
    /// </summary>
    public partial class NOIDocumentsTabView : UserControl
    {
        public NOIDocumentsTabView()
        {
            // Without this call the control would render empty.
            InitializeComponent();
        }
    }
}
