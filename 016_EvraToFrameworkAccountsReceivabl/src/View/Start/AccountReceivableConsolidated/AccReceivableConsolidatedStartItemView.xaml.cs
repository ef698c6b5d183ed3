/*
 * Code-behind for a WPF user control with no logic of its own: the constructor only loads the
 * paired XAML markup, where the layout lives.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountReceivableConsolidated
{
    /// <summary>
    /// Interaction logic for AccReceivableConsolidatedStartItemView.xaml
    /// </summary>
    public partial class AccReceivableConsolidatedStartItemView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Constructor method
        /// </summary>
        public AccReceivableConsolidatedStartItemView()
        {
            // Builds the element tree from the compiled XAML; named elements declared in the
            // markup stay null until this call has run.
            InitializeComponent();
        }
        #endregion
    }
}
