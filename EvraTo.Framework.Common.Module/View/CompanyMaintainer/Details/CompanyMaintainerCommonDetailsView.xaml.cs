/*
 * Code-behind for the company details view, which only loads the layout declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.CompanyMaintainer.Details
{
    /// <summary>
    /// The company's details.
    /// </summary>
    public partial class CompanyMaintainerCommonDetailsView : UserControl
    {
        public CompanyMaintainerCommonDetailsView()
        {
            // Loads the XAML; named elements exist only after this call.
            InitializeComponent();
        }
    }
}
