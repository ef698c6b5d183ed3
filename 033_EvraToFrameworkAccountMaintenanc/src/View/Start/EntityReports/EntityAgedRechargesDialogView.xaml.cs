/*
 * WPF user control code-behind whose whole layout comes from its paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    public partial class EntityAgedRechargesDialogView : UserControl
    {
        public EntityAgedRechargesDialogView()
        {
            // Builds the element tree from the compiled XAML.
            InitializeComponent();
        }
    }
}
