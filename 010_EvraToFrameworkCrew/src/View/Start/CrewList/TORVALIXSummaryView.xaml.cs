/*
 * WPF user control whose code-behind only runs the generated loader for its XAML layout.
 */
namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for TORVALIXSummaryView.xaml
    /// </summary>
    public partial class TORVALIXSummaryView : UserControl
    {
        #region Constructor and Destructor
        public TORVALIXSummaryView()
        {
            // Constructor code that touches named elements must come after this call.
            this.InitializeComponent();
        }
        #endregion
    }
}
