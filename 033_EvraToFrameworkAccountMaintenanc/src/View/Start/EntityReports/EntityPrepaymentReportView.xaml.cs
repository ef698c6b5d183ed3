/*
 * Plain WPF user control code-behind with no logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for EntityPrepaymentReportView.xaml
    /// </summary>
    public partial class EntityPrepaymentReportView : UserControl
    {
        public EntityPrepaymentReportView()
        {
            // Creates the XAML-declared elements before the control is shown.
            InitializeComponent();
        }
    }
}
