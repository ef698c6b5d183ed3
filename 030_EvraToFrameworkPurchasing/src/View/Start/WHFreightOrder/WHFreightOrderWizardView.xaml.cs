/*
 * Code-behind for a WPF user control laid out in XAML, adding no behavior of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.WHFreightOrder
{
    /// <summary>
    ///     Interaction logic for WHFreightOrderWizardView.xaml
    /// </summary>
    public partial class WHFreightOrderWizardView : UserControl
    {
        #region <INITIALIZATION>

        public WHFreightOrderWizardView()
        {
            // Builds the control from its XAML markup, which this class depends on entirely.
            InitializeComponent();
        }

        #endregion
    }
}
