/*
 * A code-behind for a WPF user control that only loads its markup, so the whole user interface is
 * declared in the XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.RunningCostRecalculation
{
    /// <summary>
    /// Interaction logic for RunningCostRecalculationDialogView.xaml
    /// </summary>
    public partial class RunningCostRecalculationDialogView : UserControl
    {
        #region constructors

        public RunningCostRecalculationDialogView()
        {
            // Builds the element tree and hooks up any handlers the markup declares.
            this.InitializeComponent();
        }

        #endregion

    }
}
