/*
 * Code-behind for a WPF user control whose only work is loading its XAML in the constructor.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ExchangeRevaluation
{
    /// <summary>
    /// Interaction logic for ExchangeRevaluationDialogView.xaml
    /// </summary>
    public partial class ExchangeRevaluationDialogView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Kept public and parameterless so that XAML and templates can create the control.
        /// </summary>
        public ExchangeRevaluationDialogView()
        {
            InitializeComponent();
        }

        #endregion Constructors
    }
}
