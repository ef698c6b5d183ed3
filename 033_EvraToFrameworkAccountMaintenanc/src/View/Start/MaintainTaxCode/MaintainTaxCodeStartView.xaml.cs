/*
 * Backs a WPF user control with no code-behind state or handlers; all content is declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MaintainTaxCode
{
    /// <summary>
    /// Interaction logic for MaintainTaxCodeStartView.xaml
    /// </summary>
    public partial class MaintainTaxCodeStartView : System.Windows.Controls.UserControl
    {
        public MaintainTaxCodeStartView()
        {
            // Loads the XAML content, and code that touches named elements must come after this
            // call.
            InitializeComponent();
        }
    }
}
