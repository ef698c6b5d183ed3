/*
 * WPF user control with no code-behind logic; its constructor only loads the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    public partial class EntityCurrencyMixReportView : UserControl
    {
        public EntityCurrencyMixReportView()
        {
            // Instantiates the XAML-declared content for this control.
            InitializeComponent();
        }
    }
}
