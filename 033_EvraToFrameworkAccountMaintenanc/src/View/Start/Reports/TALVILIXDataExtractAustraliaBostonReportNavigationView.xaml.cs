/*
 * A navigation user control whose code-behind only builds its declared content, adding no handlers
 * or state of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Controls.Primitives;

using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for TALVILIXDataExtractAustraliaBostonReportNavigationView.xaml
    /// </summary>

    public partial class TALVILIXDataExtractAustraliaBostonReportNavigationView : UserControl
    {
        public TALVILIXDataExtractAustraliaBostonReportNavigationView()
        {
            // Any setup added to this constructor belongs after this call, because named elements
            // exist only once it returns.
            InitializeComponent();
        }
    }
}
