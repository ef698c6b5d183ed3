/*
 * WPF user control code-behind; its appearance and bindings live in the matching XAML file.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    public partial class EntityCashForecastOutputDialogView : UserControl
    {
        public EntityCashForecastOutputDialogView()
        {
            // Loads the markup into this instance.
            InitializeComponent();
        }
    }
}
