/*
 * Code-behind for a WPF user control whose content and bindings all come from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Analysis
{
    /// <summary>
    /// Interaction logic for SIREInspAnalysisPerfView.xaml
    /// </summary>
    public partial class SIREInspAnalysisPerfView : UserControl
    {
        #region Constructors

        public SIREInspAnalysisPerfView()
        {
            // Builds the control's element tree from the XAML.
            InitializeComponent();
        }

        #endregion
    }
}
