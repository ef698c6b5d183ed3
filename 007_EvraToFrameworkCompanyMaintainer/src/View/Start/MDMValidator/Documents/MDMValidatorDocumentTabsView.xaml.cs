/*
 * Code-behind for a WPF user control that adds nothing beyond building its visual tree from XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.MDMValidator.Documents
{
    /// <summary>
    /// Interaction logic for MDMValidatorDocumentTabsView.xaml
    /// </summary>
    public partial class MDMValidatorDocumentTabsView : UserControl
    {
        public MDMValidatorDocumentTabsView()
        {
            // Must run in the constructor before any named element is used.
            this.InitializeComponent();
        }
    }
}
