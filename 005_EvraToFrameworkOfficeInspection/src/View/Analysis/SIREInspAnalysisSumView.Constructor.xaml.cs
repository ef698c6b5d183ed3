/*
 * Supplies the constructor for a partial WPF user control whose layout is declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Analysis
{
    /// <summary>
    /// Interaction logic for SIREInspAnalysisSumView.xaml
    /// </summary>
    public partial class SIREInspAnalysisSumView : UserControl
    {
        #region Constructors

        public SIREInspAnalysisSumView()
        {
            // Must run first, so the XAML-defined elements exist before anything touches them.
            InitializeComponent();
        }

        #endregion
    }
}
