/*
 * Code-behind for the roll-and-clear consolidated dialog's WPF user control, whose visible content
 * and data bindings are all declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.RollAndClearConsolidated;

namespace EvraTo.Framework.AccountMaintenance.View.Start.RollAndClearConsolidated
{
    /// <summary>
    /// Interaction logic for RollAndClearConsolidatedDialogView.xaml
    /// </summary>
    public partial class RollAndClearConsolidatedDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Sets no DataContext, so the bindings rely on the context inherited from whatever element
        /// hosts this control.
        /// </summary>
        public RollAndClearConsolidatedDialogView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
