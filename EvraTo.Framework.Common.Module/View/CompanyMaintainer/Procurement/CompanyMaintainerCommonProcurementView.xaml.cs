/*
 * Code-behind for the procurement view, with no logic beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.CompanyMaintainer.Procurement
{
    /// <summary>
    /// The company's procurement details.
    /// </summary>
    public partial class CompanyMaintainerCommonProcurementView : UserControl
    {
        public CompanyMaintainerCommonProcurementView()
        {
            // Builds the element tree declared in this control's XAML markup.
            InitializeComponent();
        }
    }
}
