/*
 * Code-behind for a WPF user control that adds no logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Analysis
{
    /// <summary>
    /// Interaction logic for SIREInspAnalysisView.xaml
    /// </summary>
    public partial class SIREInspAnalysisView : UserControl
    {
        #region Constructors

        public SIREInspAnalysisView()
        {
            // Creates the elements and bindings declared in the XAML.
            InitializeComponent();
        }

        #endregion
    }
}
