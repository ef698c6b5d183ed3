/*
 * Code-behind for the covered ports view, holding no logic beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.CompanyMaintainer.CoveredPorts
{
    /// <summary>
    /// The ports the company covers.
    /// </summary>
    public partial class CompanyMaitainerCommonCoveredPortsView : UserControl
    {
        public CompanyMaitainerCommonCoveredPortsView()
        {
            // Creates the elements declared in the XAML for this control.
            InitializeComponent();
        }
    }
}
