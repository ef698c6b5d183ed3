/*
 * Code-behind for a WPF user control that does nothing but load its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityScheduleClosingLedger
{
    /// <summary>
    /// Interaction logic for AutoScheduleCloseExcludedEntitiesDialogView.xaml
    /// </summary>
    public partial class AutoScheduleCloseExcludedEntitiesDialogView : UserControl
    {
        #region Constructors

        public AutoScheduleCloseExcludedEntitiesDialogView()
        {
            // Loads the markup and builds the element tree, so named elements stay null until this
            // runs.
            InitializeComponent();
        }

        #endregion Constructors
    }
}
