/*
 * Code-behind for a WPF user control with no logic of its own; its XAML defines what appears.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.MDMValidator.Documents
{
    /// <summary>
    /// Interaction logic for MDMValidatorFederateTabView.xaml
    /// </summary>
    public partial class MDMValidatorFederateTabView : UserControl
    {
        public MDMValidatorFederateTabView()
        {
            // Builds the elements declared in that XAML.
            this.InitializeComponent();
        }
    }
}
