/*
 * WPF user control whose appearance is defined in its XAML; the code-behind does nothing beyond
 * loading it.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.MDMValidator
{
    /// <summary>
    /// Interaction logic for MDMMatchedCompanyView.xaml
    /// </summary>
    public partial class MDMMatchedCompanyView : UserControl
    {
        public MDMMatchedCompanyView()
        {
            // Builds this control's element tree from the XAML markup.
            InitializeComponent();
        }
    }
}
