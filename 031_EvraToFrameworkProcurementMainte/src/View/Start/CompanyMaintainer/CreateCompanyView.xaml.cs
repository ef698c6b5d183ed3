/*
 * Gives a XAML-defined WPF user control its constructor and nothing else.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    /// <summary>
    /// Interaction logic for CreateCompanyView.xaml
    /// </summary>
    public partial class CreateCompanyView : UserControl
    {
        public CreateCompanyView()
        {
            // Builds the control's content from the XAML markup.
            this.InitializeComponent();
        }
    }
}
