/*
 * Code-behind for a user control that adds no behavior of its own and only loads its markup
 * content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityProjectMaintainer
{
    /// <summary>
    /// Interaction logic for EntityProjectLogsDialogView.xaml
    /// </summary>
    public partial class EntityProjectLogsDialogView : UserControl
    {
        public EntityProjectLogsDialogView()
        {
            // Builds the elements declared in the paired XAML; without it the control stays empty.
            InitializeComponent();
        }
    }
}
