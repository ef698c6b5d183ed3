/*
 * Code-behind for a WPF user control whose layout and bindings live in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Analysis
{
    /// <summary>
    /// Interaction logic for SIRERiskAnalysisView.xaml
    /// </summary>
    public partial class SIRERiskAnalysisView : UserControl
    {
        #region Constructors

        public SIRERiskAnalysisView()
        {
            // Builds the visual tree described by the XAML.
            InitializeComponent();
        }

        #endregion
    }
}
