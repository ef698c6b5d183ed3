/*
 * Code-behind for a WPF user control whose content is declared in its paired XAML markup.
 */
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.MDMValidator.Documents
{
    /// <summary>
    /// Interaction logic for MDMValidatorDocumentTabView.xaml
    /// </summary>
    public partial class MDMValidatorDocumentTabView : UserControl
    {
        public MDMValidatorDocumentTabView()
        {
            // Loads that markup; skipping this call leaves the control empty.
            this.InitializeComponent();
        }
    }
}
