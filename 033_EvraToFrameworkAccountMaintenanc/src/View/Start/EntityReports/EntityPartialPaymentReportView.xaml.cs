/*
 * Code-behind for a user control whose content lives wholly in its XAML counterpart.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for EntityPartialPaymentReportView.xaml
    /// </summary>
    public partial class EntityPartialPaymentReportView : UserControl
    {
        public EntityPartialPaymentReportView()
        {
            // Loads the XAML definition; removing this call leaves the control blank.
            InitializeComponent();
        }
    }
}
