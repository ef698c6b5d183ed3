/*
 * Code-behind for the document tabs view, with no logic beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.CompanyMaintainer.Documents
{
    /// <summary>
    /// The company's document tabs.
    /// </summary>
    public partial class CompanyMaintainerCommonDocumentsTabsView : UserControl
    {
        public CompanyMaintainerCommonDocumentsTabsView()
        {
            // Creates the tab elements declared in this control's XAML.
            InitializeComponent();
        }
    }
}
